using System.Collections.Generic;

namespace Fentavan.SplitOrder.OrderItemDetailUploadPics
{
    /// <summary>
    /// Several picture records to create in one call.
    /// </summary>
    public class CreateOrderItemDetailUploadPicsInput
    {
        public List<OrderItemDetailUploadPicDto> orderItemDetailUploadPicDtos { get; set; }
    }
}
