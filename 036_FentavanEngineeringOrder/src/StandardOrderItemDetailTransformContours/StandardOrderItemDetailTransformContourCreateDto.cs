namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours
{
    /// <summary>
    /// Create input of a standard order item detail transform contour.
    /// </summary>
    public class StandardOrderItemDetailTransformContourCreateDto
    {
    }
}
