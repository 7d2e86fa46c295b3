namespace Fentavan.SalesOrder.WorkflowDetails
{
    /// <summary>
    /// A task log of a workflow definition to record.
    /// </summary>
    public class WorkflowDefinationTasksLogDto
    {
    }
}
