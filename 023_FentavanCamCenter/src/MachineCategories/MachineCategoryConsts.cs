/*
 * Holds length limits and the default sort expression for machine categories.
 */
namespace Fentavan.CamCenter.MachineCategories
{
    public static class MachineCategoryConsts
    {
        private const string DefaultSorting = "{0}MachineName asc";

        public const int MachineNameMaxLength = 200;

        public const int OutputFilePathMaxLength = 255;

        public const int OutputFileSuffixMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With true the result is "MachineCategory.MachineName asc"; with false it is
            // "MachineName asc".
            return string.Format(DefaultSorting, withEntityName ? "MachineCategory." : string.Empty);
        }
    }
}
