/*
 * Holds the fields a client sends to create one optimized board record. ABP's input validation
 * checks the DataAnnotations attributes before the values reach the service.
 * EngineerOptimizeBoardUpdateDto has the same members, while EngineerOptimizeBoardDto adds the Id,
 * the audit fields and four board details that this class does not accept.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBoards
{
    public class EngineerOptimizeBoardCreateDto
    {
        /// <summary>
        /// Required is always met by a non-nullable number such as this int, 0 included, so it adds
        /// no limit beyond the type itself.
        /// </summary>
        [Required]
        public int BatchIndex { get; set; }
        [Required]
        public double BoardsAreaM2 { get; set; }
        [Required]
        public double BoardsCost { get; set; }
        [Required]
        public double BoardsCost2 { get; set; }
        [Required]
        public double BoardsLength { get; set; }
        /// <summary>
        /// StringLength only caps the length at 200 characters and accepts null, so
        /// BoardsMaterialCode, Information and Parameter are optional.
        /// </summary>
        [StringLength(200)]
        public string BoardsMaterialCode { get; set; }
        [Required]
        public int BoardsOrderQuantity { get; set; }
        [Required]
        public int BoardsStockQuantity { get; set; }
        [Required]
        public double BoardsTotalCost { get; set; }
        [Required]
        public int BoardsType { get; set; }
        [Required]
        public double BoardsWidth { get; set; }
        [Required]
        public double BoardTotalLength { get; set; }
        [StringLength(200)]
        public string Information { get; set; }
        [Required]
        public int MaterialIndex { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        [StringLength(200)]
        public string Parameter { get; set; }
        /// <summary>
        /// PlanNo and Wono must be non-null, non-blank and at most 30 characters long.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string PlanNo { get; set; }
        [Required]
        public int Qty { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// Nullable, so a board can be created with no work order link.
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
        public virtual ProcessingType ProcessingType { get; set; }
    }
}
