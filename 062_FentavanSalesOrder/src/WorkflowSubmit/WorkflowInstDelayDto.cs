namespace Fentavan.SalesOrder.WorkflowSubmit.Dtos
{
    /// <summary>
    /// The delays of a workflow.
    /// </summary>
    public class WorkflowInstDelayDto
    {
    }
}
