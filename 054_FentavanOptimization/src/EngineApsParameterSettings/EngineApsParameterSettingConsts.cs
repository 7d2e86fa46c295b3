/*
 * Declares the group, parameter and rule name limits for parameter settings, with a GroupName
 * ascending sort clause that can be prefixed with the entity name.
 */
namespace Fentavan.Optimization.EngineApsParameterSettings
{
    public static class EngineApsParameterSettingConsts
    {
        private const string DefaultSorting = "{0}GroupName asc";

        public const int GroupNameMaxLength = 500;
        public const int ParameterNameMaxLength = 500;
        public const int RuleNameMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineApsParameterSetting." : string.Empty);
        }
    }
}
