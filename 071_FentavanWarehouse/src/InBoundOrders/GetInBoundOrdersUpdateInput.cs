/*
 * Pairs an inbound order header (dto) with its detail lines (dtos) so both arrive in one update
 * request.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.InBoundOrders
{
    public class GetInBoundOrdersUpdateInput
    {
        public InBoundOrderDto dto { get; set; }
        public List<Fentavan.Warehouse.InBoundOrderDetails.InBoundOrderDetailDto> dtos { get; set; }
    }
}
