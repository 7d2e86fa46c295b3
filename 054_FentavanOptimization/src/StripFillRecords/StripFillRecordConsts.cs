/*
 * Caps each of the seven strip fill record fields at 255 characters, including the length, width
 * and quantity fields, and sorts by Runs ascending.
 */
namespace Fentavan.Optimization.StripFillRecords
{
    public static class StripFillRecordConsts
    {
        private const string DefaultSorting = "{0}Runs asc";

        public const int RunsMaxLength = 255;
        public const int PatternMaxLength = 255;
        public const int MatnameMaxLength = 255;
        public const int MatIDMaxLength = 255;
        public const int StripLengthMaxLength = 255;
        public const int StripWidthMaxLength = 255;
        public const int StripQtyMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "StripFillRecord.Runs asc"; false gives "Runs asc".
            return string.Format(DefaultSorting, withEntityName ? "StripFillRecord." : string.Empty);
        }
    }
}
