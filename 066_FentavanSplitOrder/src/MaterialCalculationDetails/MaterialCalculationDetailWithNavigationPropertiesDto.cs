/*
 * Pairs a detail DTO with the DTO of its parent material calculation; either stays null if unset.
 */
using Fentavan.SplitOrder.MaterialCalculations;

namespace Fentavan.SplitOrder.MaterialCalculationDetails
{
    public class MaterialCalculationDetailWithNavigationPropertiesDto
    {
        public MaterialCalculationDetailDto MaterialCalculationDetail { get; set; }
        public MaterialCalculationDto MaterialCalculation { get; set; }
        
    }
}
