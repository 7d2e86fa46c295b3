namespace Fentavan.SalesOrder.ProductParameterColumns
{
    /// <summary>
    /// A column of the extended product parameters.
    /// </summary>
    public class ProductParameterColumnDto
    {
    }
}
