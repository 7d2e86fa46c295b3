namespace Fentavan.SalesOrder.WorkflowLogs
{
    /// <summary>
    /// A user assigned to a workflow node.
    /// </summary>
    public class NodesAssigneeDto
    {
    }
}
