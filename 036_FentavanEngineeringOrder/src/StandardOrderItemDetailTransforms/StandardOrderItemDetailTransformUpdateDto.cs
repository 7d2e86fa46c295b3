namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// Update input of a standard order item detail transform.
    /// </summary>
    public class StandardOrderItemDetailTransformUpdateDto
    {
    }
}
