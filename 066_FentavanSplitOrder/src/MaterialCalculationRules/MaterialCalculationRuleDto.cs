/*
 * Output shape of a material calculation rule: the filter type, rule expression and pre-occupancy
 * settings, plus the Guid Id and audit fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationRules
{
    public class MaterialCalculationRuleDto : AuditedEntityDto<Guid>
    {
        public MaterialFilterType FilterType { get; set; }

        public string RuleExpression { get; set; }
        public virtual bool IsWMSPreOccupancy { get; set; }
        public virtual PreOccupancyType OccupancyType { get; set; }
    }
}
