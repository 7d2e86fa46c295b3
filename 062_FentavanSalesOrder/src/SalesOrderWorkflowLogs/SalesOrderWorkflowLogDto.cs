namespace Fentavan.SalesOrder.SalesOrderWorkflowLogs
{
    /// <summary>
    /// A workflow log of a sales order.
    /// </summary>
    public class SalesOrderWorkflowLogDto
    {
    }
}
