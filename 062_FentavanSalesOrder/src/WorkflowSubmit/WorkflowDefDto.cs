namespace Fentavan.SalesOrder.WorkflowSubmit.Dtos
{
    /// <summary>
    /// A workflow definition of the submit statistics.
    /// </summary>
    public class WorkflowDefDto
    {
    }
}
