/*
 * Input for creating an optimize batch browse record. PlanNo and Wono are Required and capped at
 * 100 and 30 characters. Every other field is optional: nullable numbers and length-capped
 * strings.
 */
using Fentavan.ProductionScheduling.WorkOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeBatchBrowses
{
    public class OptimizeBatchBrowseCreateDto
    {
        /// <summary>
        /// A 100-character PlanNo passes, while 101 characters, null or whitespace-only text fails.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public short? BatchIndex { get; set; }
        /// <summary>
        /// Batch, CutFile and SplitNumber share a 200-character cap.
        /// </summary>
        [StringLength(200)]
        public string Batch { get; set; }
        [StringLength(200)]
        public string CutFile { get; set; }
        public double? ProductedPartm2 { get; set; }
        public double? Boardm2 { get; set; }
        public double? TotalHours { get; set; }
        public double? Cost { get; set; }
        public int? PartQtys { get; set; }
        public int? BoardQtys { get; set; }
        public int? PictureQtys { get; set; }
        public int? Cycle { get; set; }
        public double? Scrap { get; set; }
        public double? Cost2 { get; set; }
        [StringLength(200)]
        public string SplitNumber { get; set; }
        public int? UsedBoardQty { get; set; }
        public int? UsedRemainingQty { get; set; }
        public double? Scrap2 { get; set; }
        public double? Remaining { get; set; }
        public double? BoardsUtilization { get; set; }
        public int? RemainingQty { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// Nullable, so a record can be created without a WorkOrderId.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
        
    }
}
