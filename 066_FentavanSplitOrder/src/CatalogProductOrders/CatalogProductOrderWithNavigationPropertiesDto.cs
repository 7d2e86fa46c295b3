/*
 * Pairs an order with its catalog product so one result returns both; either property may be null.
 */
using Fentavan.SplitOrder.CatalogProducts;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrders
{
    public class CatalogProductOrderWithNavigationPropertiesDto
    {
        public CatalogProductOrderDto CatalogProductOrder { get; set; }
        public CatalogProductDto CatalogProduct { get; set; }

    }
}
