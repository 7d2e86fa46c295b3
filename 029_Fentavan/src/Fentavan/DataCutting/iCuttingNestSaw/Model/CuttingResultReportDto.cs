/*
 * Bundles a cutting result into one report: saw strings, optimization KPIs, result data and a list
 * of per-material groups, each with counts, area figures and its own PartMergeInfo list. Both
 * classes only hold data.
 */
using System.Collections.Generic;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    public class CuttingResultReportDto
    {
        public List<string> SawString { get; set; }
        public OptimizationKpis optimizationKpis { set; get; }
        public List<ResultMatGroupCutting> resultMatGroupCuttings { set; get; }
        public CutRiteResultData cutRiteResultData { set; get; }
    }

    public class ResultMatGroupCutting{
        public string PlainNumber { get; set; }
        public string Mat { set; get; }
        public float Size_Z { set; get; }
        public int partsCount { set; get; }
        public int boardCount { set; get; }
        /// <summary>
        /// UsedRatio is a string, unlike the numeric area and waste figures beside it.
        /// </summary>
        public string UsedRatio { set; get; }
        public double UsedAreaNum { set; get; }
        public double PakingAreaNum { set; get; }
        public double WasteNum { set; get; }
        public List<PartMergeInfo> boardInfoList { set; get; }
    }
}
