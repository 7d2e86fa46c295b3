namespace Fentavan.SalesOrder.Products
{
    /// <summary>
    /// One image of a product.
    /// </summary>
    public class ProductImageDto
    {
    }
}
