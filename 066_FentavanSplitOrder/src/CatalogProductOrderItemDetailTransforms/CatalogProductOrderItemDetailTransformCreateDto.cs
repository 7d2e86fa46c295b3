namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransforms
{
    /// <summary>
    /// A catalog product order item detail transform to create.
    /// </summary>
    public class CatalogProductOrderItemDetailTransformCreateDto
    {
    }
}
