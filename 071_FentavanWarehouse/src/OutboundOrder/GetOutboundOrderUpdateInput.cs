/*
 * Bundles one outbound order with a list of material requisition order details and a list of
 * outbound order details, so all three arrive in one input object.
 */
using Fentavan.Warehouse.MaterialRequisitionOrderDetail;
using Fentavan.Warehouse.OutboundOrderDetail;
using System.Collections.Generic;

namespace Fentavan.Warehouse.OutboundOrder
{
    public class GetOutboundOrderUpdateInput
    {
        public OutboundOrderDto dto { get; set; }
        public List<MaterialRequisitionOrderDetailDto> materialRequisitionOrderDetailDtos { get; set; }
        public List<OutboundOrderDetailDto> outboundOrderDetailDtos { get; set; }
    }
}
