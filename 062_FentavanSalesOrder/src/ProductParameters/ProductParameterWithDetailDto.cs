namespace Fentavan.SalesOrder.ProductParameters
{
    /// <summary>
    /// A product parameter with its details.
    /// </summary>
    public class ProductParameterWithDetailDto
    {
    }
}
