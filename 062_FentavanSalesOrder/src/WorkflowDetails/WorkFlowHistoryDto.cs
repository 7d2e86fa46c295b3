namespace Fentavan.SalesOrder.WorkflowDetails
{
    /// <summary>
    /// The workflow history of an order.
    /// </summary>
    public class WorkFlowHistoryDto
    {
    }
}
