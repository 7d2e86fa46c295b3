namespace Fentavan.SalesOrder.WorkflowSubmit.Dtos
{
    /// <summary>
    /// Query of the submit statistics of a workflow.
    /// </summary>
    public class WorkflowInstSearchDto
    {
    }
}
