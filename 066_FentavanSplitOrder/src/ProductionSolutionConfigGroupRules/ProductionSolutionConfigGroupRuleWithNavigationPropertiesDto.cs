/*
 * Bundles one group rule with its production solution config, so a caller receives the rule and
 * its related config together.
 */
using Fentavan.SplitOrder.ProductionSolutionConfigs;

namespace Fentavan.SplitOrder.ProductionSolutionConfigGroupRules  
{  
    public class ProductionSolutionConfigGroupRuleWithNavigationPropertiesDto  
    {  
        public ProductionSolutionConfigGroupRuleDto ProductionSolutionConfigGroupRule { get; set; }  
        public ProductionSolutionConfigDto ProductionSolutionConfig { get; set; }  
    }  
}  
