/*
 * One per-material result row of a fill optimization: board, part, remaining and scrap figures
 * plus cost, time, cycle and pattern counts, identified by plan number, material code and indices.
 * Only holds values; nothing here computes them or keeps them consistent with each other.
 */
using Fentavan.Optimization;
using System;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    public class FillCPartAndStripOptimizationMaterialViewModel
    {
        public int BatchIndex { get; set; }
        public double BoardArea { get; set; }
        /// <summary>
        /// Int32 count kept apart from the double BoardsQty; both members exist and are set
        /// separately.
        /// </summary>
        public Int32 BoardQtys { get; set; }
        public double BoardsArea { get; set; }
        public double BoardsM2 { get; set; }
        public double BoardsM3 { get; set; }
        public double BoardsQty { get; set; }
        public double BoardsUtilization { get; set; }
        public double BoardsWorkpiece { get; set; }
        public double BoardWorkpiece { get; set; }
        public double CutCost { get; set; }
        public Int32 CutPictureQtys { get; set; }
        public double CutTime { get; set; }
        public Int32 Cycle { get; set; }
        public string MaterialCode { get; set; }
        public Int32 MaterialIndex { get; set; }
        public double PartsArea { get; set; }
        public double PartsLength { get; set; }
        public Int32 PartsQty { get; set; }
        public double PartsWorkpiece { get; set; }
        public string PlanNo { get; set; }
        public double Remaining { get; set; }
        public double RemainingArea { get; set; }
        public double RemainingM2 { get; set; }
        public double RemainingM3 { get; set; }
        /// <summary>
        /// Int32 count, distinct from the double Remaining and its area, M2 and M3 figures.
        /// </summary>
        public Int32 RemainingQty { get; set; }
        public double RemainingWorkpiece { get; set; }
        public double Scrap { get; set; }
        public double Scrap2 { get; set; }
    }
}
