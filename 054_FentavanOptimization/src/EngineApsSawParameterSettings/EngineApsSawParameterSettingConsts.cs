/*
 * Length limits for saw parameter settings, with the default sort on CrossCut ascending; true
 * yields "EngineApsSawParameterSetting.CrossCut asc".
 */
namespace Fentavan.Optimization.EngineApsSawParameterSettings
{
    public static class EngineApsSawParameterSettingConsts
    {
        private const string DefaultSorting = "{0}CrossCut asc";

        public const int GroupNameMaxLength = 50;
        public const int ParameterNameMaxLength = 200;
        public const int RuleNameMaxLength = 150;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineApsSawParameterSetting." : string.Empty);
        }
    }
}
