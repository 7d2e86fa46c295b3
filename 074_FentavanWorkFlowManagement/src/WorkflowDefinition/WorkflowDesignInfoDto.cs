/*
 * Returns a workflow definition's full design: the same fields as WorkflowDesignInfo plus the Guid
 * Id from EntityDto, including the Activities nodes that the list DTO leaves out.
 */
using Fentavan.Intergration.Domain.Shared.SalesOrders.CRM.CustomersDesigns;
using Fentavan.WorkFlowManagement.Fentavan.CRM.WorkflowDefinition;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.WorkFlowManagement.WorkflowDefinition
{
    public class WorkflowDesignInfoDto:EntityDto<Guid>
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
