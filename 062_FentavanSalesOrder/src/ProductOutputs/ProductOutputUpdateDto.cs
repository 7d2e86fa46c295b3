namespace Fentavan.SalesOrder.ProductOutputs
{
    /// <summary>
    /// Changes to a product output.
    /// </summary>
    public class ProductOutputUpdateDto
    {
    }
}
