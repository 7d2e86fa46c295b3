/*
 * Holds one record of board values as plain settable properties with no logic. Every numeric
 * property is a non-nullable int or double, so one never assigned reads as 0 rather than null;
 * among value types only EngineerWorkOrderId can be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels
{
    public class EngineerOptimizeBoardViewModel
    {
        public int Qty { get; set; }

        public string PlanNo { get; set; }

        public string Parameter { get; set; }

        public string OptimizeParameter { get; set; }

        public int MaterialIndex { get; set; }

        public string Information { get; set; }

        public double BoardTotalLength { get; set; }

        public double BoardsWidth { get; set; }

        public string Wono { get; set; }

        public int BoardsType { get; set; }

        public int BoardsStockQuantity { get; set; }

        public int BoardsOrderQuantity { get; set; }

        public string BoardsMaterialCode { get; set; }

        public double BoardsLength { get; set; }

        public double BoardsCost2 { get; set; }

        public double BoardsCost { get; set; }

        public double BoardsAreaM2 { get; set; }

        public int BatchIndex { get; set; }

        /// <summary>
        /// Nothing in this class derives BoardsTotalCost from other properties; it is set like any
        /// other value.
        /// </summary>
        public double BoardsTotalCost { get; set; }

        public Nullable<Guid> EngineerWorkOrderId { get; set; }
    }
}
