namespace Fentavan.SalesOrder.WorkflowLogs
{
    /// <summary>
    /// Query of the users assigned to a workflow node.
    /// </summary>
    public class GetNodeErrorInputDto
    {
    }
}
