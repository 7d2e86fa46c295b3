/*
 * Bounds the separator and code of import split order mappings to 64 characters and sorts by
 * ImportFileType, giving "ImportSplitOrderMapping.ImportFileType asc" when the prefix is asked
 * for.
 */
namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    public static class ImportSplitOrderMappingConsts
    {
        private const string DefaultSorting = "{0}ImportFileType asc";

        public const int ImportFileSeparatorMaxLength = 64;

        public const int ImportFileCodeMaxLength = 64;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ImportSplitOrderMapping." : string.Empty);
        }

    }
}
