/*
 * Editable form of a material calculation rule. The profile maps it from the rule DTO and into the
 * create and update DTOs, so names must match all three.
 */
using Fentavan.SplitOrder.MaterialCalculationRules;
using System;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels
{
    public class MaterialCalculationRuleViewModel
    {
        public Guid Id { get; set; }
        public MaterialFilterType FilterType { get; set; }
        public string RuleExpression { get; set; }
        public virtual bool IsWMSPreOccupancy { get; set; }
        public virtual PreOccupancyType OccupancyType { get; set; }
    }
}
