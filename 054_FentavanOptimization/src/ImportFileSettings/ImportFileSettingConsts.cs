/*
 * Length limits for import file settings (separator 20, worksheet 100, code 30) and a default
 * ascending sort by ImportFileCode.
 */
namespace Fentavan.Optimization.ImportFileSettings
{
    public static class ImportFileSettingConsts
    {
        private const string DefaultSorting = "{0}ImportFileCode asc";

        public const int ImportFileSeparatorMaxLength = 20;
        public const int ExcelWorkSheetMaxLength = 100;
        public const int ImportFileCodeMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "ImportFileCode asc".
            return string.Format(DefaultSorting, withEntityName ? "ImportFileSetting." : string.Empty);
        }
    }
}
