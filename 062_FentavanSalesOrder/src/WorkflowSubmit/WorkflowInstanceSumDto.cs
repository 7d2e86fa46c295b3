namespace Fentavan.SalesOrder.WorkflowSubmit.Dtos
{
    /// <summary>
    /// The totals of workflow instances.
    /// </summary>
    public class WorkflowInstanceSumDto
    {
    }
}
