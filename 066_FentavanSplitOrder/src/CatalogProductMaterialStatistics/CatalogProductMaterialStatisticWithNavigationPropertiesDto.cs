/*
 * Pairs a material statistic DTO with a catalog product DTO so callers receive both in one object.
 */
using Fentavan.SplitOrder.CatalogProducts;

namespace Fentavan.SplitOrder.CatalogProductMaterialStatistics
{
    public class CatalogProductMaterialStatisticWithNavigationPropertiesDto
    {
        public CatalogProductMaterialStatisticDto CatalogProductMaterialStatistic { get; set; }
        public CatalogProductDto CatalogProduct { get; set; }
        
    }
}
