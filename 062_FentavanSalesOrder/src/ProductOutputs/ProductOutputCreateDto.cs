namespace Fentavan.SalesOrder.ProductOutputs
{
    /// <summary>
    /// A product output to create.
    /// </summary>
    public class ProductOutputCreateDto
    {
    }
}
