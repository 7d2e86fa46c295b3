/*
 * Pairs a work order with its batch and operation, both marked nullable, and has no detail or
 * machine.
 */
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Operations;

namespace Fentavan.ProductionScheduling.WorkOrders{/// <summary>
/// 工单业务对象输出模型
/// </summary>
public class WorkOrderWithPropertiesDto
{
    public WorkOrderDto WorkOrder { get; set; }

    public ProductionBatchDto? ProductionBatch { get; set; }

    public OperationDto? Operation { get; set; }
}
}
