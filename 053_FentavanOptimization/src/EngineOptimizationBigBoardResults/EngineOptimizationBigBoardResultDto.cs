/*
 * Returns a stored big-board result. It adds the Guid Id and the creation and modification audit
 * fields from AuditedEntityDto, and it has no length attributes, unlike the create and update
 * shapes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationBigBoardResults
{
    public class EngineOptimizationBigBoardResultDto : AuditedEntityDto<Guid>
    {
        public string IpAddress { get; set; }
        public decimal? Length { get; set; }
        public DateTime? OptimizationTime { get; set; }
        public string PlanNo { get; set; }
        public int? Qty { get; set; }
        public decimal? Width { get; set; }
        public Guid? EngineOptimizationResultsId { get; set; }
        public string MaterialsName { get; set; }
    }
}
