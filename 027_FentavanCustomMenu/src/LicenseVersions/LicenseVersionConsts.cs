/*
 * Holds the MachineCode length limit and the default sort, for example "LicenseVersion.MachineCode
 * asc" when withEntityName is true.
 */
namespace Fentavan.CustomMenu.LicenseVersions
{
    public static class LicenseVersionConsts
    {
        private const string DefaultSorting = "{0}MachineCode asc";

        public const int MachineCodeMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "LicenseVersion." : string.Empty);
        }
    }
}
