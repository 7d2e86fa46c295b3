/*
 * Carries a requisition order header (dto) and its detail lines (dtos) so both can be updated in
 * one request.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.MaterialRequisitionOrder
{
    public class GetMaterialRequisitionOrderUpdateInput
    {
        public MaterialRequisitionOrderDto dto { get; set; }
        public List<Fentavan.Warehouse.MaterialRequisitionOrderDetail.MaterialRequisitionOrderDetailDto> dtos { get; set; }
    }
}
