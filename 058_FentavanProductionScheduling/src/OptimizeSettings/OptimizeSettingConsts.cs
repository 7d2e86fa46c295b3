/*
 * Length limits for optimisation settings. They cover the IP address, optimisation and saw paths
 * of up to 255 characters, the saw file name, the cutting rule, FCodes and FNames. The default
 * sort is IpAddress ascending.
 */
namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    public static class OptimizeSettingConsts
    {
        private const string DefaultSorting = "{0}IpAddress asc";

        public const int IpAddressMaxLength = 30;
        public const int OptimizePathMaxLength = 255;
        public const int UserNamePathMaxLength = 255;
        public const int OptimizeImportParameterMaxLength = 50;
        public const int SawPathMaxLength = 255;
        public const int SawFileNameMaxLength = 50;
        public const int CuttingRuleMaxLength = 100;
        public const int FCodesMaxLength = 100;
        public const int FNamesMaxLength = 255;

        /// <summary>
        /// True gives "OptimizeSetting.IpAddress asc", and false gives "IpAddress asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeSetting." : string.Empty);
        }
    }
}
