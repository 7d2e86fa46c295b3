/*
 * Bundles a return order header DTO with its list of detail line DTOs for a single call.
 */
using Fentavan.Warehouse.ReturnOrderDetails;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
namespace Fentavan.Warehouse.ReturnOrders
{
    public class GetReturnOrderInfoInput
    {
        public ReturnOrderDto dto { get; set; }

        public List<ReturnOrderDetailDto> dtos { get; set; }
    }
}
