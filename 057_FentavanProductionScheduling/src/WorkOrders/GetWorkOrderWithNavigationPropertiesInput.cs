/*
 * Filter input for a work order query with related records. The two Guid fields are not nullable,
 * so they always carry a value, unlike the optional string and flag filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    /// <summary>
    /// 工单业务对象输入模型
    /// </summary>
    public class GetWorkOrderWithNavigationPropertiesInput 
    {
        public string? WDUpi { get; set; }

        public string? OrderId { get; set; }

        public string? WorkOrderNo { get; set; }

        public bool? IsRework { get; set; }

        public Guid OperationId { get; set; }

        public Guid ProductionBatchId { get; set; }


    }
}
