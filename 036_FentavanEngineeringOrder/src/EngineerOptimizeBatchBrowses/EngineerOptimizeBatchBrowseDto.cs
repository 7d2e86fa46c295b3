/*
 * Returns one optimisation batch with its Guid Id and inherited creation and modification audit
 * fields, plus every value from the create DTO with the same nullability, so a null figure stays
 * distinct from a zero one.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses
{
    public class EngineerOptimizeBatchBrowseDto : AuditedEntityDto<Guid>
    {
        public string Batch { get; set; }
        /// <summary>
        /// BatchIndex is a short, so it holds values from -32768 to 32767, narrower than the int
        /// bounds used for BatchIndex in the optimised boards query.
        /// </summary>
        public short? BatchIndex { get; set; }
        public double? Boardm2 { get; set; }
        public int? BoardQtys { get; set; }
        public double? BoardsUtilization { get; set; }
        public double? Cost { get; set; }
        public double? Cost2 { get; set; }
        public string CutFile { get; set; }
        public int? Cycle { get; set; }
        public string OptimizeParameter { get; set; }
        public int? PartQtys { get; set; }
        public int? PictureQtys { get; set; }
        public string PlanNo { get; set; }
        public double? ProductedPartm2 { get; set; }
        public double? Remaining { get; set; }
        public int? RemainingQty { get; set; }
        public double? Scrap { get; set; }
        public double? Scrap2 { get; set; }
        public string SplitNumber { get; set; }
        public Guid? TenantId { get; set; }
        public double? TotalHours { get; set; }
        public int? UsedBoardQty { get; set; }
        public int? UsedRemainingQty { get; set; }
        public string Wono { get; set; }
        
        public Guid? EngineerWorkOrderId { get; set; }
        
    }
}
