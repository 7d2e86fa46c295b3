namespace Fentavan.SalesOrder.ProductParameterExts
{
    /// <summary>
    /// One item of the batch extended-value update of product parameters.
    /// </summary>
    public class BatchUpdateExtRequestDto
    {
    }
}
