namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// Create input of a standard order item detail transform.
    /// </summary>
    public class StandardOrderItemDetailTransformCreateDto
    {
    }
}
