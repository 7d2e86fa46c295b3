namespace Fentavan.SalesOrder.Products
{
    /// <summary>
    /// Images to upload for a product.
    /// </summary>
    public class UploadProductImagesDto
    {
    }
}
