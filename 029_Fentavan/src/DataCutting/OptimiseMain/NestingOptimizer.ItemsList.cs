/*
 * Groups the part polygons by material, nests each material's parts onto boards, and stores the
 * results under that material; it then passes the combined results of every material to
 * GetUnplacedHeaders to fill the leftover list.
 */
namespace DataCutting.OptimiseMain
{
    using System.Collections.Generic;
    using System.Linq;
    using NestingLibPort.Data;
    using NestingLibPort.Model;

    internal partial class NestingOptimizer
    {
        private void CreateItemsList()
        {
            // Passed by ref, so any advance made for one material carries over to the next group.
            int counter = 1;
            layoutObjectsByMaterial = new Dictionary<string, List<ResultNestLyObjectEntity>>();
            placedParts = new List<CuttingHeaderInfo>();
            partGroups = new List<List<CuttingHeaderInfo>>();
            leftoverParts = new List<CuttingHeaderInfo>();

            foreach (IGrouping<string, NestPath> group in partPolygons.GroupBy(path => path.Mat))
            {
                nestingResults = NestBlocksOnBoards(group.Key, group.ToList(), ref counter);
                nestingResultsByMaterial.Add(group.Key, nestingResults);
            }

            List<ResultNestingEntity> allResults = new List<ResultNestingEntity>();
            nestingResultsByMaterial.Values.ToList().ForEach(results => allResults.AddRange(results));
            // Checked once against all materials' results combined, not once per material.
            leftoverParts.AddRange(GetUnplacedHeaders(allResults, cuttingParts));
        }
    }
}
