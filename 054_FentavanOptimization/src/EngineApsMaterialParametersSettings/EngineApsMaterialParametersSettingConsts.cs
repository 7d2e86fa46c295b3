/*
 * Declares the only length limit kept for material parameter settings. The default sort is on
 * OptimizationJson ascending, optionally entity-qualified.
 */
namespace Fentavan.Optimization.EngineApsMaterialParametersSettings
{
    public static class EngineApsMaterialParametersSettingConsts
    {
        private const string DefaultSorting = "{0}OptimizationJson asc";

        public const int MaterialParameterNameMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineApsMaterialParametersSetting." : string.Empty);
        }
    }
}
