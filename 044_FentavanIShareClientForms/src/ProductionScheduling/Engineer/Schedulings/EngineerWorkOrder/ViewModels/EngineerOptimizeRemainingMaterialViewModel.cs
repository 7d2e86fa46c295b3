/*
 * Holds one record as plain settable properties. Every numeric property is a non-nullable int or
 * double, so unset numbers read as 0; among value types only EngineerWorkOrderId can be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels
{
    public class EngineerOptimizeRemainingMaterialViewModel
    {
        public string RemainingMaterialCode { get; set; }

        /// <summary>
        /// RemainingBoardsTotalCost and BoardsTotalCost are separate stored values; this class
        /// computes neither.
        /// </summary>
        public double RemainingBoardsTotalCost { get; set; }

        public int Qty { get; set; }

        public string PlanNo { get; set; }

        public string PictureDescription { get; set; }

        public string OptimizeParameter { get; set; }

        public string Wono { get; set; }

        public int MaterialIndex { get; set; }

        public double BoardsTotalCost { get; set; }

        public int BoardsOrderQuantity { get; set; }

        public double BoardsLength { get; set; }

        public double BoardsCost { get; set; }

        public double BoardsAreaM2 { get; set; }

        public int BatchIndex { get; set; }

        public double BoardsWidth { get; set; }

        public Nullable<Guid> EngineerWorkOrderId { get; set; }
    }
}
