/*
 * Caps saw file name at 100 characters, as SplitSawHistoryConsts does, and sorts by SawFileName
 * ascending by default.
 */
namespace Fentavan.Optimization.SplitSawQueues
{
    public static class SplitSawQueueConsts
    {
        private const string DefaultSorting = "{0}SawFileName asc";

        public const int SawFileNameMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SplitSawQueue." : string.Empty);
        }
    }
}
