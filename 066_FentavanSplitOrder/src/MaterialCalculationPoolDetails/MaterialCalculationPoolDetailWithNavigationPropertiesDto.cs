/*
 * Pairs a pool detail DTO with the DTO of its parent pool, so both come back in one result.
 */
using Fentavan.SplitOrder.MaterialCalculationPools;

namespace Fentavan.SplitOrder.MaterialCalculationPoolDetails
{
    public class MaterialCalculationPoolDetailWithNavigationPropertiesDto
    {
        public MaterialCalculationPoolDetailDto MaterialCalculationPoolDetail { get; set; }
        public MaterialCalculationPoolDto MaterialCalculationPool { get; set; }
        
    }
}
