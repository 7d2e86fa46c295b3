/*
 * Declares the docking name limit for docking settings and a DockingJSON ascending default sort,
 * optionally entity-qualified.
 */
namespace Fentavan.Optimization.EngineOptimizationDockingSettings
{
    public static class EngineOptimizationDockingSettingConsts
    {
        private const string DefaultSorting = "{0}DockingJSON asc";

        public const int DockingNameMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineOptimizationDockingSetting." : string.Empty);
        }
    }
}
