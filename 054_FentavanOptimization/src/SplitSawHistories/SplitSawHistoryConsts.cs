/*
 * Caps saw file name at 100 characters, below the 256 of the offcut convert records, and sorts by
 * SawFileName ascending by default.
 */
namespace Fentavan.Optimization.SplitSawHistories
{
    public static class SplitSawHistoryConsts
    {
        private const string DefaultSorting = "{0}SawFileName asc";

        public const int SawFileNameMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SplitSawHistory." : string.Empty);
        }
    }
}
