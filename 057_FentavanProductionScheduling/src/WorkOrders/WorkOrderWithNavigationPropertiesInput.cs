/*
 * Filter input for a work order query with related records. It matches
 * GetWorkOrderWithNavigationPropertiesInput but adds plan number, type name and sales order id and
 * drops the batch Guid. OperationId is not nullable, so it always holds a value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    /// <summary>
    /// 工单业务对象输入模型
    /// </summary>
    public class WorkOrderWithNavigationPropertiesInput 
    {
        public string? WDUpi { get; set; }

        public string? OrderId { get; set; }

        public string? WorkOrderNo { get; set; }

        public string? PlanNo { get; set; }

        public Guid OperationId { get; set; }

        public string? TypeName { get; set; }

        public string? SalesOrderId { get; set; }

        public bool? IsRework { get; set; }
    }
}
