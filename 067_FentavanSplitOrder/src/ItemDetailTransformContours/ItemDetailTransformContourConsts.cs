/*
 * Builds the default ordering text, StartX ascending, prefixed with "ItemDetailTransformContour."
 * when withEntityName is true; no length limits are declared.
 */
namespace Fentavan.SplitOrder.ItemDetailTransformContours
{
    public static class ItemDetailTransformContourConsts
    {
        private const string DefaultSorting = "{0}StartX asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailTransformContour." : string.Empty);
        }
    }
}
