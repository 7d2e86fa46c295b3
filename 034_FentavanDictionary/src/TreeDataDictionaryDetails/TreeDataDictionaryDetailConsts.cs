/*
 * Supplies label, remark and value length limits and a default ascending sort on the detail's Sort
 * property.
 */
namespace Fentavan.Dictionary.TreeDataDictionaryDetails
{
    public static class TreeDataDictionaryDetailConsts
    {
        private const string DefaultSorting = "{0}Sort asc";
        public const int LabelMaxLength = 64;
        public const int RemarkMaxLength = 64;
        public const int ValueMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true gives "TreeDataDictionaryDetail.Sort asc" and false gives plain
            // "Sort asc".
            return string.Format(DefaultSorting, withEntityName ? "TreeDataDictionaryDetail." : string.Empty);
        }
    }
}
