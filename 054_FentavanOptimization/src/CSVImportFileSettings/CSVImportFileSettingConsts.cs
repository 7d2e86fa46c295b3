/*
 * Supplies length limits and a sort clause for CSV import file settings: GetDefaultSorting(true)
 * yields "CSVImportFileSetting.ExcelWorkSheet asc" and GetDefaultSorting(false) yields
 * "ExcelWorkSheet asc".
 */
namespace Fentavan.Optimization.CSVImportFileSettings
{
    public static class CSVImportFileSettingConsts
    {
        private const string DefaultSorting = "{0}ExcelWorkSheet asc";

        public const int ExcelWorkSheetMaxLength = 100;
        public const int ImportFileCodeMaxLength = 30;
        public const int ImportFileSeparatorMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVImportFileSetting." : string.Empty);
        }
    }
}
