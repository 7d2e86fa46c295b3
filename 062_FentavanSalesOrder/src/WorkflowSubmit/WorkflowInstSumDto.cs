namespace Fentavan.SalesOrder.WorkflowSubmit.Dtos
{
    /// <summary>
    /// The submit totals of a workflow node.
    /// </summary>
    public class WorkflowInstSumDto
    {
    }
}
