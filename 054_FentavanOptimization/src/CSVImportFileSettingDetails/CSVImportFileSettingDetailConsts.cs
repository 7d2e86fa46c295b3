/*
 * Holds public length limits and the default "ColumnDescription asc" sort clause for CSV import
 * file setting details, with the sort clause optionally prefixed by the entity name.
 */
namespace Fentavan.Optimization.CSVImportFileSettingDetails
{
    public static class CSVImportFileSettingDetailConsts
    {
        private const string DefaultSorting = "{0}ColumnDescription asc";

        public const int ColumnDescriptionMaxLength = 100;
        public const int ColumnNameMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVImportFileSettingDetail." : string.Empty);
        }
    }
}
