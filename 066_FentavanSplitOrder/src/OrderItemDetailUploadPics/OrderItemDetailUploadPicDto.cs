using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItemDetailUploadPics
{
    /// <summary>
    /// A picture or drawing uploaded for an order item detail: the order, the item, and the stored
    /// file.
    /// </summary>
    public class OrderItemDetailUploadPicDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public Guid FileUploadId { get; set; }
        public string DrawPic { get; set; }
    }
}
