/*
 * Pairs one sales order product DTO with one sales order DTO and holds no part DTO.
 */
using Fentavan.SalesOrder.SalesOrderProducts;
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.SalesOrder.SalesOrderParts
{
    public class SalesOrderPartsWithNavigationPropertiesDto
    {
        public SalesOrderProductDto SalesOrderProduct { get; set; }

        public SalesOrderDto SalesOrder { get; set; }
    }
}
