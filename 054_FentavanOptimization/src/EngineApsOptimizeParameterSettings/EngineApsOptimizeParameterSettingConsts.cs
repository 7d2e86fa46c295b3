/*
 * Length limits for optimisation parameter settings, with the default sort on BoardOrientation
 * ascending.
 */
namespace Fentavan.Optimization.EngineApsOptimizeParameterSettings
{
    public static class EngineApsOptimizeParameterSettingConsts
    {
        private const string DefaultSorting = "{0}BoardOrientation asc";

        public const int GroupNameMaxLength = 50;
        public const int ParameterNameMaxLength = 200;
        public const int RuleNameMaxLength = 150;
        /// <summary>
        /// TimeLimit is held as text, so it also gets a length limit.
        /// </summary>
        public const int TimeLimitMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineApsOptimizeParameterSetting." : string.Empty);
        }
    }
}
