/*
 * Caps material name, material id and both strip width fields at 255 characters, and sorts by
 * Matname ascending by default.
 */
namespace Fentavan.Optimization.StripMaterialSettings
{
    public static class StripMaterialSettingConsts
    {
        private const string DefaultSorting = "{0}Matname asc";

        public const int MatnameMaxLength = 255;
        public const int MatIDMaxLength = 255;
        public const int FullStripWidthMaxLength = 255;
        public const int NoneFullStripWidthMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "Matname asc".
            return string.Format(DefaultSorting, withEntityName ? "StripMaterialSetting." : string.Empty);
        }
    }
}
