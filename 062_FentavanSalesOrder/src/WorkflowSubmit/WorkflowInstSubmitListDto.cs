namespace Fentavan.SalesOrder.WorkflowSubmit.Dtos
{
    /// <summary>
    /// One submit of a workflow node.
    /// </summary>
    public class WorkflowInstSubmitListDto
    {
    }
}
