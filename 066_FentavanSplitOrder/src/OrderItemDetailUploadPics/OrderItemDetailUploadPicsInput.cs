namespace Fentavan.SplitOrder.OrderItemDetailUploadPics
{
    /// <summary>
    /// Query of the uploaded pictures of a set of orders.
    /// </summary>
    public class OrderItemDetailUploadPicsInput
    {
    }
}
