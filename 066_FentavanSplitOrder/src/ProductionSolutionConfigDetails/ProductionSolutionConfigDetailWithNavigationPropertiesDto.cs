/*
 * Bundles one config detail with its factory and production solution config, so a caller receives
 * the related records together in one object.
 */
using Fentavan.SplitOrder.Factorys;
using Fentavan.SplitOrder.ProductionSolutionConfigs;

namespace Fentavan.SplitOrder.ProductionSolutionConfigDetails  
{  
    public class ProductionSolutionConfigDetailWithNavigationPropertiesDto  
    {  
        public ProductionSolutionConfigDetailDto ProductionSolutionConfigDetail { get; set; }  
        public FactoryDto Factory { get; set; }  
        public ProductionSolutionConfigDto ProductionSolutionConfig { get; set; }  

    }  
}  
