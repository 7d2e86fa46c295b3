/*
 * Output shape of one optimize board record, with Id and creation and modification audit data from
 * AuditedEntityDto<Guid>. Unlike the batch browse types, its counts and measures are non-nullable,
 * so they read 0 rather than null when unset.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using Fentavan.ProductionScheduling.WorkOrders;

namespace Fentavan.ProductionScheduling.OptimizeBoards
{
    public class OptimizeBoardDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string Wono { get; set; }
        public int BatchIndex { get; set; }
        public int MaterialIndex { get; set; }
        public int Qty { get; set; }
        public string BoardsMaterialCode { get; set; }
        public double BoardsLength { get; set; }
        public double BoardsWidth { get; set; }
        public string Information { get; set; }
        public int BoardsStockQuantity { get; set; }
        public int BoardsOrderQuantity { get; set; }
        public double BoardTotalLength { get; set; }
        public double BoardsAreaM2 { get; set; }
        public double BoardsCost { get; set; }
        public double BoardsTotalCost { get; set; }
        public string Parameter { get; set; }
        public double BoardsCost2 { get; set; }
        public string OptimizeParameter { get; set; }
        public Guid? WorkOrderId { get; set; }
        /// <summary>
        /// BoardsType and ProcessingType are non-nullable enums, so each always holds some value.
        /// </summary>
        public OptimizeBoardsType BoardsType { get; set; }
        public string BoardsBin { get; set; }
        /// <summary>
        /// Decimal, unlike the double lengths and widths, so a value such as 18.5 keeps exact
        /// decimal digits.
        /// </summary>
        public decimal Thickness { get; set; }
        public String MaterialCode { get; set; }
        public String Specifications { get; set; }
        public virtual ProcessingType ProcessingType { get; set; }

    }
}
