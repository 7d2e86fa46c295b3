/*
 * Pairs an outbound order with its material requisition order so both come back in one response.
 */
using Fentavan.Warehouse.MaterialRequisitionOrder;

namespace Fentavan.Warehouse.OutboundOrder
{
    public class GetMaterielOutboundOrderDto
    {
        public OutboundOrderDto OutboundOrder { get; set; }
        public MaterialRequisitionOrderDto MaterialRequisitionOrder { get; set; }
    }
}
