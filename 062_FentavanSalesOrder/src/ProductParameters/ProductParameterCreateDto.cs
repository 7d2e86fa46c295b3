namespace Fentavan.SalesOrder.ProductParameters
{
    /// <summary>
    /// A product parameter to create.
    /// </summary>
    public class ProductParameterCreateDto
    {
    }
}
