/*
 * Input for updating an optimize batch browse record, with the same fields, Required rules and
 * length limits as the create input.
 */
using Fentavan.ProductionScheduling.WorkOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeBatchBrowses
{
    public class OptimizeBatchBrowseUpdateDto
    {
        /// <summary>
        /// PlanNo and Wono must be present and non-blank; a 31-character Wono fails its
        /// 30-character cap.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// Nullable numbers can be sent empty, and there are no range checks, so negative values
        /// pass validation.
        /// </summary>
        public short? BatchIndex { get; set; }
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
        /// Nullable, so an update can carry no WorkOrderId.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
        
    }
}
