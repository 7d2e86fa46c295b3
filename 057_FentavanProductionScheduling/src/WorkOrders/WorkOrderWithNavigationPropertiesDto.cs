/*
 * Groups one work order with its related detail, production batch, operation and machine DTOs in a
 * single output object. None of the five properties is initialized, so any of them may be null
 * until it is assigned.
 */
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.Machines;

namespace Fentavan.ProductionScheduling.WorkOrders{/// <summary>
/// 工单业务对象输出模型
/// </summary>
public class WorkOrderWithNavigationPropertiesDto
{
    public WorkOrderDto WorkOrder { get; set; }

    public WorkOrderDetailDto WorkOrderDetail { get; set; }

    public ProductionBatchDto ProductionBatch { get; set; }

    public OperationDto Operation { get; set; }

    public MachineDto Machine { get; set; }
}
}
