/*
 * Carries the values for creating one optimisation batch record tied to a work order: board and
 * part quantities, areas, utilisation, cost and scrap figures, file and parameter strings, and
 * hours. Every numeric field is nullable, so a partly filled batch is accepted; only PlanNo and
 * Wono are Required and therefore must be non-empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses
{
    public class EngineerOptimizeBatchBrowseCreateDto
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
        /// EngineerWorkOrderId is an optional Guid link to a work order; the
        /// WithNavigationProperties DTO pairs a batch with that work order's DTO.
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
        
    }
}
