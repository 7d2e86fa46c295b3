/*
 * Holds one record as plain settable properties with no logic. Every numeric property is a
 * non-nullable int or double, so unset numbers read as 0; among value types only
 * EngineerWorkOrderId may be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels
{
    public class EngineerOptimizeMaterialViewModel
    {
        public double Scrap2 { get; set; }

        public double Scrap { get; set; }

        public double RemainingWorkpiece { get; set; }

        public int RemainingQty { get; set; }

        /// <summary>
        /// Remaining, RemainingArea, RemainingM2 and RemainingM3 are separate stored fields; none
        /// is computed from another inside this class.
        /// </summary>
        public double RemainingM3 { get; set; }

        public double RemainingM2 { get; set; }

        public double RemainingArea { get; set; }

        public double Remaining { get; set; }

        public string PlanNo { get; set; }

        public double PartsWorkpiece { get; set; }

        public int PartsQty { get; set; }

        public double PartsLength { get; set; }

        public double PartsArea { get; set; }

        public string OptimizeParameter { get; set; }

        public string Wono { get; set; }

        public int MaterialIndex { get; set; }

        public int Cycle { get; set; }

        public double CutTime { get; set; }

        public int CutPictureQtys { get; set; }

        public double CutCost { get; set; }

        public double BoardWorkpiece { get; set; }

        public double BoardsWorkpiece { get; set; }

        public double BoardsUtilization { get; set; }

        /// <summary>
        /// BoardsQty is a double while BoardQtys below is an int, so copying one into the other
        /// needs an explicit cast that drops any fraction, e.g. 2.5 becomes 2.
        /// </summary>
        public double BoardsQty { get; set; }

        public double BoardsM3 { get; set; }

        public double BoardsM2 { get; set; }

        public double BoardsArea { get; set; }

        public int BoardQtys { get; set; }

        public double BoardArea { get; set; }

        public int BatchIndex { get; set; }

        public string MaterialCode { get; set; }

        public Nullable<Guid> EngineerWorkOrderId { get; set; }
    }
}
