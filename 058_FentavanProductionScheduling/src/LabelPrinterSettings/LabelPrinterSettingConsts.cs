/*
 * Length limits for label printer settings, covering label, report, printer and parameter names,
 * with LabelName ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.LabelPrinterSettings
{
    public static class LabelPrinterSettingConsts
    {
        private const string DefaultSorting = "{0}LabelName asc";

        public const int LabelNameMaxLength = 50;
        public const int ReportNameMaxLength = 120;
        public const int ReportPrinterMaxLength = 120;
        public const int ParameterNameMaxLength = 100;

        /// <summary>
        /// True gives "LabelPrinterSetting.LabelName asc", and false gives "LabelName asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "LabelPrinterSetting." : string.Empty);
        }
    }
}
