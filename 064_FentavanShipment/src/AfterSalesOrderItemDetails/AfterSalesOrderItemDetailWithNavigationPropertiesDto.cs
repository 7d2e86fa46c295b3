/*
 * Pairs an item detail's read DTO with an after-sales order detail read DTO, for one combined
 * result.
 */
using Fentavan.Shipment.AfterSalesOrderDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrderItemDetails
{
    public class AfterSalesOrderItemDetailWithNavigationPropertiesDto
    {
        public AfterSalesOrderItemDetailDto AfterSalesOrderItemDetail { get; set; }
        public AfterSalesOrderDetailDto AfterSalesOrderDetail { get; set; }
    }
}
