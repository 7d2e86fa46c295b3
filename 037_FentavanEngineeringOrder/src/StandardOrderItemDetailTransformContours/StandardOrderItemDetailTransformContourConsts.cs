/*
 * Holds only the OrderId limit and the default sort for transform contours.
 */
namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours
{
    public static class StandardOrderItemDetailTransformContourConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderItemDetailTransformContour.OrderId asc, and passing
            // false yields OrderId asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderItemDetailTransformContour." : string.Empty);
        }

    }
}
