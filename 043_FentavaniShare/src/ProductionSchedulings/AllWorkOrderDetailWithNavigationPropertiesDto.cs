/*
 * Groups one work order detail with its related work order, batch, operation, edge, order item and
 * item detail, order, assembly, package records and solution order, plus lists of holes and slots,
 * so one object can carry a detail and its surroundings. It has no behavior, and every property
 * stays null until a caller fills it.
 */
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageDetails;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.Holes;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Fentavan.SplitOrder.Slots;
using System.Collections.Generic;

namespace Fentavan.iShare.ProductionSchedulings
{
    public class AllWorkOrderDetailWithNavigationPropertiesDto
    {
        public WorkOrderDetailDto WorkOrderDetail { get; set; }
        public WorkOrderDto WorkOrder { get; set; }
        public ProductionBatchDto ProductionBatch { get; set; }
        public OperationDto Operation { get; set; }
        public ItemDetailEdgeDto ItemDetailEdge { get; set; }
        public OrderItemDto OrderItem { get; set; }
        public OrderItemDetailDto OrderItemDetail { get; set; }
        public OrderDto Order { get; set; }
        public AssemblyDto Assembly { get; set; }
        /// <summary>
        /// Holes and Slots are not initialized, so a reader must handle null as well as an empty
        /// list.
        /// </summary>
        public List<HoleDto> Holes { get; set; }
        public List<SlotDto> Slots { get; set; }
        public PackageDto Package { get; set; }
        public PackageDetailDto PackageDetail { get; set; }
        public ProductionSolutionOrderDto SolutionOrder { get; set; }



    }
}
