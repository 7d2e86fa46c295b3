namespace Fentavan.SalesOrder.ProductParameterExts
{
    /// <summary>
    /// Input of the extended-value update of a product parameter.
    /// </summary>
    public class UpdateExtRequestDto
    {
    }
}
