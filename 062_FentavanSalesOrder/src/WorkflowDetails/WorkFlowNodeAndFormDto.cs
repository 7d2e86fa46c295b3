/*
 * Pairs a workflow node's name and description with an optional form Id, its activity Id, next
 * node Id and tag; all are strings except the form Id.
 */
using System;

namespace Fentavan.SalesOrder.WorkflowDetails
{
    public class WorkFlowNodeAndFormDto
    {
        public string NodeName { get; set; }

        public string NodeDescription { get; set; }


        public Guid? FormCustomizeId { get; set; }  
        public string ActivityId { get; set; }
        public string NextNodeId { get; set; }
        public string Tag { get; set; }
    }
}
