namespace Fentavan.SplitOrder.OrderItemDetailUploadPics
{
    /// <summary>
    /// An uploaded picture record to create.
    /// </summary>
    public class OrderItemDetailUploadPicCreateDto
    {
    }
}
