/*
 * Pairs a detail's read DTO with the read DTO of an after-sales order, so both can be returned as
 * one result.
 */
using Fentavan.Shipment.AfterSalesOrders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrderDetails
{
    public class AfterSalesOrderDetailWithNavigationPropertiesDto
    {
        public AfterSalesOrderDetailDto AfterSalesOrderDetail { get; set; }
        public AfterSalesOrderDto AfterSalesOrder { get; set; }
    }
}
