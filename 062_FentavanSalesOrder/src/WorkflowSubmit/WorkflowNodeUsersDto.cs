namespace Fentavan.SalesOrder.WorkflowSubmit.Dtos
{
    /// <summary>
    /// The users of a workflow node.
    /// </summary>
    public class WorkflowNodeUsersDto
    {
    }
}
