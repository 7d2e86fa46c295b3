/*
 * One row of the paged workflow definition list: id, name, description, order type and three
 * flags, without the Activities nodes, so a list never carries each design's nodes.
 */
using Fentavan.Intergration.Domain.Shared.SalesOrders.CRM.CustomersDesigns;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.WorkFlowManagement.WorkflowDefinition
{
    public class WorkflowDesignListDto : EntityDto<Guid>
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public CustomersIntentOrderType OrderType { get; set; }
        public bool IsEnable { get; set; }
        public bool IsRemedyOrder { get; set; }
        public bool IsDefault { get; set; }
    }
}
