/*
 * Pairs a judgment's read DTO with the read DTO of an after-sales order, so both return as one
 * result.
 */
using Fentavan.Shipment.AfterSalesOrders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrderJudgments
{
    public class AfterSalesOrderJudgmentWithNavigationPropertiesDto
    {
        public AfterSalesOrderJudgmentDto AfterSalesOrderJudgment { get; set; }
        public AfterSalesOrderDto AfterSalesOrder { get; set; }
    }
}
