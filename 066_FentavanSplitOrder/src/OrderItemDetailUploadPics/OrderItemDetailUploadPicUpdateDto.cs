namespace Fentavan.SplitOrder.OrderItemDetailUploadPics
{
    /// <summary>
    /// An uploaded picture record to update.
    /// </summary>
    public class OrderItemDetailUploadPicUpdateDto
    {
    }
}
