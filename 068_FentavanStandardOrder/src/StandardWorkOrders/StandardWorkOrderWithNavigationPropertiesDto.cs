/*
 * Pairs a work order with its production batch; StandardProductionBatchId on the work order is
 * nullable.
 */
using Fentavan.StandardOrder.StandardProductionBatches;

namespace Fentavan.StandardOrder.StandardWorkOrders;

public class StandardWorkOrderWithNavigationPropertiesDto
{
    public StandardWorkOrderDto StandardWorkOrder { get; set; }

    public StandardProductionBatchDto StandardProductionBatch { get; set; }
}
