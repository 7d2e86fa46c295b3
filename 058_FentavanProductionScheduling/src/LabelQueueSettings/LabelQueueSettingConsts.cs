/*
 * Length limits for label queue settings, including a 50-character IP address, with LabelType
 * ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.LabelQueueSettings
{
    public static class LabelQueueSettingConsts
    {
        private const string DefaultSorting = "{0}LabelType asc";

        public const int LabelTypeMaxLength = 30;
        public const int ReportNameMaxLength = 120;
        public const int PrinterNameMaxLength = 120;
        public const int IPAddressMaxLength = 50;
        public const int ParameterNameMaxLength = 100;

        /// <summary>
        /// True gives "LabelQueueSetting.LabelType asc", and false gives "LabelType asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "LabelQueueSetting." : string.Empty);
        }
    }
}
