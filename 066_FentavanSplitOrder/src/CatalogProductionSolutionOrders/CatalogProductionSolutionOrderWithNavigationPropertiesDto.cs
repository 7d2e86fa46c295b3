/*
 * Pairs a production solution order with its catalog product order DTO in one result; either
 * reference may be null.
 */
using Fentavan.SplitOrder.CatalogProductOrders;

namespace Fentavan.SplitOrder.CatalogProductionSolutionOrders
{
    public class CatalogProductionSolutionOrderWithNavigationPropertiesDto
    {
        public CatalogProductionSolutionOrderDto CatalogProductionSolutionOrder { get; set; }
        public CatalogProductOrderDto CatalogProductOrder { get; set; }
    }
}
