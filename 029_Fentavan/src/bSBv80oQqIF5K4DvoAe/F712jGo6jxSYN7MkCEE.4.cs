namespace bSBv80oQqIF5K4DvoAe
{
    using System.Collections.Generic;
    using System.Linq;
    using NestingLibPort.Data;
    using NestingLibPort.Model;

    internal partial class F712jGo6jxSYN7MkCEE
    {
        private void CreateItemsList()
        {
            int counter = 1;
            ERqt9XFBbh = new Dictionary<string, List<ResultNestLyObjectEntity>>();
            b2Lty7HVxQ = new List<CuttingHeaderInfo>();
            jYKt7BMrCv = new List<List<CuttingHeaderInfo>>();
            cpOtuB39gC = new List<CuttingHeaderInfo>();

            foreach (IGrouping<string, NestPath> group in Y4FtkH6GcO.GroupBy(path => path.Material))
            {
                // The counter is passed by ref, so numbering carries on across material groups
                // instead of restarting at 1 for each.
                xsDtpUrwIB = VwgtOnQWBE(group.Key, group.ToList(), ref counter);
                // Add throws if a path has a null Material, or if this material is still present
                // from an earlier call, because this dictionary is not reset here.
                nhCtCIbhqi.Add(group.Key, xsDtpUrwIB);
            }

            List<ResultNestingEntity> allResults = new List<ResultNestingEntity>();
            nhCtCIbhqi.Values.ToList().ForEach(results => allResults.AddRange(results));
            cpOtuB39gC.AddRange(OI4Xzmr0Xy(allResults, LodtAVgthS));
        }
    }
}
