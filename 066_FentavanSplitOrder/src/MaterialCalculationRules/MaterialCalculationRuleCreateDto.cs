/*
 * Input for creating a material calculation rule. RuleExpression is capped at 3000 characters;
 * FilterType defaults to the lowest-valued MaterialFilterType member, and OccupancyType starts at
 * its zero value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MaterialCalculationRules
{
    public class MaterialCalculationRuleCreateDto
    {
        public MaterialFilterType FilterType { get; set; } = ((MaterialFilterType[])Enum.GetValues(typeof(MaterialFilterType)))[0];
        [StringLength(3000)]
        public string RuleExpression { get; set; }
        public virtual bool IsWMSPreOccupancy { get; set; }
        public virtual PreOccupancyType OccupancyType { get; set; }
    }
}
