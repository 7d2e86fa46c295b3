namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours
{
    /// <summary>
    /// A standard order item detail transform contour row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class StandardOrderItemDetailTransformContourWithNavigationPropertiesDto
    {
        public StandardOrderItemDetailTransformContourDto StandardOrderItemDetailTransformContour { get; set; }
    }
}
