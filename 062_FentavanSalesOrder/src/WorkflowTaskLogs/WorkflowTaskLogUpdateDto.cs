namespace Fentavan.SalesOrder.WorkflowTaskLogs
{
    /// <summary>
    /// Changes to a workflow task log.
    /// </summary>
    public class WorkflowTaskLogUpdateDto
    {
    }
}
