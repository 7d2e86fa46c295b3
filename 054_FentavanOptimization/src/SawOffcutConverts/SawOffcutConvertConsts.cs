/*
 * Caps saw file name at 256 characters and sorts by SawFileName ascending by default.
 */
namespace Fentavan.Optimization.SawOffcutConverts
{
    public static class SawOffcutConvertConsts
    {
        private const string DefaultSorting = "{0}SawFileName asc";

        public const int SawFileNameMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "SawOffcutConvert.SawFileName asc".
            return string.Format(DefaultSorting, withEntityName ? "SawOffcutConvert." : string.Empty);
        }
    }
}
