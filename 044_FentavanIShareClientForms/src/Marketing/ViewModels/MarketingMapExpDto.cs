/*
 * Carries an order's fields together with a sales order DTO.
 */
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.iShare.Client.Forms.Marketing.ViewModels
{
    public class MarketingMapExpDto : OrderDto
    {

        public SalesOrderDto SalesOrder { get; set; }
    }
}
