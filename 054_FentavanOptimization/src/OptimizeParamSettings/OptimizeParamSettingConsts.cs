/*
 * Minimum and maximum lengths for optimization parameter settings; each field has a minimum of 1
 * and a maximum of 30, 200, 200 or 100.
 */
namespace Fentavan.Optimization.OptimizeParamSettings
{
    public static class OptimizeParamSettingConsts
    {
        private const string DefaultSorting = "{0}AnotherName asc";

        /// <summary>
        /// With a minimum of 1, an empty value falls outside the bounds for any check that reads
        /// these constants.
        /// </summary>
        public const int AnotherNameMinLength = 1;
        public const int AnotherNameMaxLength = 30;
        public const int OptParametersMinLength = 1;
        public const int OptParametersMaxLength = 200;
        public const int SawParametersMinLength = 1;
        public const int SawParametersMaxLength = 200;
        public const int CuttingRuleMinLength = 1;
        public const int CuttingRuleMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // The default sort is AnotherName ascending, for example
            // "OptimizeParamSetting.AnotherName asc" with the prefix.
            return string.Format(DefaultSorting, withEntityName ? "OptimizeParamSetting." : string.Empty);
        }
    }
}
