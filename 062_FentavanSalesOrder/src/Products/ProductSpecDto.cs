namespace Fentavan.SalesOrder.Products
{
    /// <summary>
    /// One specification of a product.
    /// </summary>
    public class ProductSpecDto
    {
    }
}
