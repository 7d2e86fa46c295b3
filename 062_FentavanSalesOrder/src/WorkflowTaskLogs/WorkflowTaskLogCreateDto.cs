namespace Fentavan.SalesOrder.WorkflowTaskLogs
{
    /// <summary>
    /// A workflow task log to create.
    /// </summary>
    public class WorkflowTaskLogCreateDto
    {
    }
}
