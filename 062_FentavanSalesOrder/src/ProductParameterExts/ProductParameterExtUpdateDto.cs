namespace Fentavan.SalesOrder.ProductParameterExts
{
    /// <summary>
    /// Changes to an extended product parameter.
    /// </summary>
    public class ProductParameterExtUpdateDto
    {
    }
}
