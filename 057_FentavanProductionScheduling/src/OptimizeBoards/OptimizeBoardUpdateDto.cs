/*
 * Input for updating an optimize board record, with Required PlanNo and Wono and length caps on
 * the strings. It carries no BoardsType, BoardsBin, Thickness, MaterialCode or Specifications,
 * which OptimizeBoardDto does have.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeBoards
{
    public class OptimizeBoardUpdateDto
    {
        /// <summary>
        /// A 100-character PlanNo passes and 101 fails; Wono is capped at 30.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public int BatchIndex { get; set; }
        public int MaterialIndex { get; set; }
        public int Qty { get; set; }
        [StringLength(200)]
        public string BoardsMaterialCode { get; set; }
        /// <summary>
        /// Non-nullable numbers default to 0 when omitted and have no range checks.
        /// </summary>
        public double BoardsLength { get; set; }
        public double BoardsWidth { get; set; }
        [StringLength(200)]
        public string Information { get; set; }
        public int BoardsStockQuantity { get; set; }
        public int BoardsOrderQuantity { get; set; }
        public double BoardTotalLength { get; set; }
        public double BoardsAreaM2 { get; set; }
        public double BoardsCost { get; set; }
        public double BoardsTotalCost { get; set; }
        [StringLength(200)]
        public string Parameter { get; set; }
        public double BoardsCost2 { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        public Guid? WorkOrderId { get; set; }

        public virtual ProcessingType ProcessingType { get; set; }
    }
}
