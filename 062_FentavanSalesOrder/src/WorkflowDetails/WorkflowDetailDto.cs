/*
 * Minimal node view made of a name and an activity Id; the parameterless constructor supports
 * serializers and the other constructor sets both fields.
 */
namespace Fentavan.SalesOrder.WorkflowDetails
{
    public class WorkflowDetailDto
    {
        public string NodeName { get; set; }
        public string ActivityId { get; set; }

        public WorkflowDetailDto()
        {
        }

        public WorkflowDetailDto(string nodeName, string activityId)
        {
            NodeName = nodeName;
            ActivityId = activityId;
        }
    }
}
