namespace Fentavan.SalesOrder.WorkflowSubmit.Dtos
{
    /// <summary>
    /// The submits of a workflow.
    /// </summary>
    public class WorkflowInstSubmitDto
    {
    }
}
