/*
 * Input used to create or update a workflow definition: name, description, order type, the
 * WorkflowNode activities and three flags. It carries no Id, since the update call takes the id as
 * a separate argument.
 */
using Fentavan.Intergration.Domain.Shared.SalesOrders.CRM.CustomersDesigns;
using Fentavan.WorkFlowManagement.Fentavan.CRM.WorkflowDefinition;
using System.Collections.Generic;

namespace Fentavan.WorkFlowManagement.WorkflowDefinition
{
    public class WorkflowDesignInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public CustomersIntentOrderType OrderType { get; set; }
        public IEnumerable<WorkflowNode> Activities { get; set; }
        public bool IsEnable { get; set; }
        public bool IsRemedyOrder { get; set; }
        public bool IsDefault { get; set; }
    }
}
