/*
 * Pairs one board record with its related material record in a single result.
 */
using Fentavan.Optimization.CSVOptimizeMaterials;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class CSVOptimizeBoardWithNavigationPropertiesDto
    {
        public CSVOptimizeMaterialDto CSVOptimizeMaterial { get; set; }

        public CSVOptimizeBoardDto CSVOptimizeBoard { get; set; }
    }
}
