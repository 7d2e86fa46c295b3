/*
 * Lists a workflow definition by its Id and name, with OrderType given as a
 * CustomersIntentOrderType value.
 */
using Fentavan.Intergration.Domain.Shared.SalesOrders.CRM.CustomersDesigns;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{
    public class WorkflowDefinitionsListDto : EntityDto<Guid>
    {
        /// <summary>
        /// 工作流名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 流程类型
        /// </summary>
        public CustomersIntentOrderType OrderType { get; set; }


    }
}
