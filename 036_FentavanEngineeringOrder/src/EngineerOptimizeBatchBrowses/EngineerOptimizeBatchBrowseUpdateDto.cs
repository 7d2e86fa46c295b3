/*
 * Carries replacement values for an existing optimisation batch and has no Id property; fields,
 * nullability and limits repeat the create DTO, so PlanNo of up to 40 characters and Wono of up to
 * 30 must both be present and non-empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses
{
    public class EngineerOptimizeBatchBrowseUpdateDto
    {
        [StringLength(200)]
        public string Batch { get; set; }
        public short? BatchIndex { get; set; }
        public double? Boardm2 { get; set; }
        public int? BoardQtys { get; set; }
        public double? BoardsUtilization { get; set; }
        public double? Cost { get; set; }
        public double? Cost2 { get; set; }
        [StringLength(200)]
        public string CutFile { get; set; }
        public int? Cycle { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        public int? PartQtys { get; set; }
        public int? PictureQtys { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        public double? ProductedPartm2 { get; set; }
        public double? Remaining { get; set; }
        public int? RemainingQty { get; set; }
        public double? Scrap { get; set; }
        public double? Scrap2 { get; set; }
        [StringLength(200)]
        public string SplitNumber { get; set; }
        public Guid? TenantId { get; set; }
        public double? TotalHours { get; set; }
        public int? UsedBoardQty { get; set; }
        public int? UsedRemainingQty { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        
        /// <summary>
        /// A null EngineerWorkOrderId cannot be told apart from an omitted one, as both bind to
        /// null.
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
        
    }
}
