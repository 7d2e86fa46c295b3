/*
 * Bundles a sales order record with its factory order extension record; neither property is
 * initialized, so either may be null.
 */
using Fentavan.SalesOrder.SalesOrders.Etos;
using Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrderFiles.Etos;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.Orders.Etos
{
    public class SalesOrderFactoryOrderPropertiesEto
    {
        public SalesOrderSyncEto SalesOrder { get; set; }

        public SalesOrderFactoryOrderExtendEto SalesOrderFactoryOrderExtend { get; set; }
    }
}
