/*
 * Input for changing a material calculation rule, with the same 3000-character cap on
 * RuleExpression as on create. Neither enum has an initializer, so both start at zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MaterialCalculationRules
{
    public class MaterialCalculationRuleUpdateDto
    {
        public MaterialFilterType FilterType { get; set; }
        [StringLength(3000)]
        public string RuleExpression { get; set; }
        public virtual bool IsWMSPreOccupancy { get; set; }
        public virtual PreOccupancyType OccupancyType { get; set; }
    }
}
