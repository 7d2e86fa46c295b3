namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours
{
    /// <summary>
    /// Update input of a standard order item detail transform contour.
    /// </summary>
    public class StandardOrderItemDetailTransformContourUpdateDto
    {
    }
}
