namespace Fentavan.SalesOrder.ProductParameterExts
{
    /// <summary>
    /// An extended product parameter to create.
    /// </summary>
    public class ProductParameterExtCreateDto
    {
    }
}
