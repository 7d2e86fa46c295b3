namespace Fentavan.SalesOrder.SalesOrderWorkflowLogs
{
    /// <summary>
    /// Query of the workflow history of one sales order.
    /// </summary>
    public class GetSalesOrderLogsInput
    {
    }
}
