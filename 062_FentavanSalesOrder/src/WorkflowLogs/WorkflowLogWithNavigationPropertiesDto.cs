/*
 * Pairs a workflow log entry with its sales order so that both come back in one result.
 */
using Fentavan.SalesOrder.SalesOrders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.WorkflowLogs
{
    public class WorkflowLogWithNavigationPropertiesDto
    {
        public WorkflowLogDto WorkflowLog { get; set; }
        public SalesOrderDto SalesOrder { get; set; }
    }
}
