/*
 * Limits column name and description to 100 characters each and sorts by ColumnName ascending by
 * default.
 */
namespace Fentavan.Optimization.ImportFileSettingDetails
{
    public static class ImportFileSettingDetailConsts
    {
        private const string DefaultSorting = "{0}ColumnName asc";

        public const int ColumnNameMaxLength = 100;
        public const int ColumnDescriptionMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "ImportFileSettingDetail.ColumnName asc".
            return string.Format(DefaultSorting, withEntityName ? "ImportFileSettingDetail." : string.Empty);
        }
    }
}
