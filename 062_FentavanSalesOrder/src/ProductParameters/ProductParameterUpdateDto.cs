namespace Fentavan.SalesOrder.ProductParameters
{
    /// <summary>
    /// Changes to a product parameter.
    /// </summary>
    public class ProductParameterUpdateDto
    {
    }
}
