using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItemDetailUploadPics
{
    /// <summary>
    /// Query of uploaded pictures: by order and item code, or by order item detail.
    /// </summary>
    public class GetOrderItemDetailUploadPicsInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
        public string ItemCode { get; set; }
        public Guid? OrderItemDetailId { get; set; }
    }
}
