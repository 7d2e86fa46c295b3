/*
 * Limits saw code to 30 and saw path to 255 characters, and sorts by SawCode ascending by default.
 */
namespace Fentavan.Optimization.SplitSawSettings
{
    public static class SplitSawSettingConsts
    {
        private const string DefaultSorting = "{0}SawCode asc";

        public const int SawCodeMaxLength = 30;
        public const int SawPathMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "SplitSawSetting.SawCode asc".
            return string.Format(DefaultSorting, withEntityName ? "SplitSawSetting." : string.Empty);
        }
    }
}
