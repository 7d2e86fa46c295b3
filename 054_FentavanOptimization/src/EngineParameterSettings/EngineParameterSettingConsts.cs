/*
 * Length limits for parameter settings, with the default sort on BottomTrimming ascending.
 */
namespace Fentavan.Optimization.EngineParameterSettings
{
    public static class EngineParameterSettingConsts
    {
        private const string DefaultSorting = "{0}BottomTrimming asc";

        public const int CuttingParameterMaxLength = 200;
        public const int OptimizationParameterMaxLength = 200;
        public const int ParameterNameMaxLength = 200;
        /// <summary>
        /// GroupName allows 50 characters, a quarter of the 200 allowed for each parameter field.
        /// </summary>
        public const int GroupNameMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineParameterSetting." : string.Empty);
        }
    }
}
