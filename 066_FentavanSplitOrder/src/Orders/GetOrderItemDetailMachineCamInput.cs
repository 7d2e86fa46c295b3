/*
 * Bundles three lists: machine CAM DTOs, audit check log create DTOs and order item detail DTOs.
 * The constructor starts each list empty so callers can add items without a null check.
 */
using Fentavan.SplitOrder.AuditOrderCheckLogs;
using Fentavan.SplitOrder.ItemDetailMachineCams;
using Fentavan.SplitOrder.OrderItemDetails;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders
{
    public class GetOrderItemDetailMachineCamInput
    {
        public GetOrderItemDetailMachineCamInput()
        {
            // The list holds ItemDetailMachineCamDto items even though the property name says
            // Create. If a deserializer assigns null to the property, it replaces this empty list.
            ItemDetailMachineCamCreateDtos = new List<ItemDetailMachineCamDto>();
            AuditOrderCheckLogCreateDtos = new List<AuditOrderCheckLogCreateDto>();
            OrderItemDetailDtos = new List<OrderItemDetailDto>();
        }

        public List<ItemDetailMachineCamDto> ItemDetailMachineCamCreateDtos { get; set; }

        public List<AuditOrderCheckLogCreateDto> AuditOrderCheckLogCreateDtos { get; set; }

        public List<OrderItemDetailDto> OrderItemDetailDtos { get; set; }
    }
}
