/*
 * Query for a paged, sorted list of material calculation rules. FilterType and OccupancyType are
 * nullable, but IsWMSPreOccupancy is a plain bool, so it is always set and is false when omitted.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationRules
{
    public class GetMaterialCalculationRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public MaterialFilterType? FilterType { get; set; }

        public string RuleExpression { get; set; }

        public virtual bool IsWMSPreOccupancy { get; set; }
        public virtual PreOccupancyType? OccupancyType { get; set; }
    }
}
