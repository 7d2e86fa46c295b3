/*
 * Declares no length limits, only the IsEnable ascending default sort, optionally
 * entity-qualified.
 */
namespace Fentavan.Optimization.EnginePriceSettings
{
    public static class EnginePriceSettingConsts
    {
        private const string DefaultSorting = "{0}IsEnable asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EnginePriceSetting." : string.Empty);
        }
    }
}
