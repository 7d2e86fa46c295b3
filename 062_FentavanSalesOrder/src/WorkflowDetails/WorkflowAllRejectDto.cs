/*
 * Groups an activity Id and display name with a list of previous nodes, each holding a name and an
 * activity Id.
 */
using System.Collections.Generic;

namespace Fentavan.SalesOrder.WorkflowDetails
{
    public class WorkflowAllRejectDto
    {
        public string ActivityId { get; set; }
        public string DisplayName { get; set; }
        public List<WorkflowDetailDto> PreviousNodes { get; set; }
    }
}
