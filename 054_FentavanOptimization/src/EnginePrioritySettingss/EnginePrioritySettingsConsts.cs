/*
 * Declares only a PrioritySetting ascending sort clause for priority settings. GetDefaultSorting
 * prefixes it with the entity name on request.
 */
namespace Fentavan.Optimization.EnginePrioritySettingss
{
    public static class EnginePrioritySettingsConsts
    {
        private const string DefaultSorting = "{0}PrioritySetting asc";


        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EnginePrioritySettings." : string.Empty);
        }
    }
}
