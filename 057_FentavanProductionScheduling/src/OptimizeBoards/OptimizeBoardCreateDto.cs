/*
 * Holds the values for creating one optimized board record. PlanNo and Wono are required and
 * capped at 100 and 30 characters, while the other strings are optional with their own caps. The
 * int and double fields are non-nullable and arrive as 0 when omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;

namespace Fentavan.ProductionScheduling.OptimizeBoards
{
    public class OptimizeBoardCreateDto
    {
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
        /// <summary>
        /// This attribute still applies to Parameter despite the blank line after it, limiting
        /// Parameter to 200 characters.
        /// </summary>
        [StringLength(200)]

        public string Parameter { get; set; }
        public double BoardsCost2 { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        public Guid? WorkOrderId { get; set; }
        public virtual ProcessingType ProcessingType { get; set; }
    }
}
