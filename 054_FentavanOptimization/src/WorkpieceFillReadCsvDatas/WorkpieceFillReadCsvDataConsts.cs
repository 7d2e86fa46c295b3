/*
 * Caps file name and UPI at 255 characters and sorts by FileName ascending by default.
 */
namespace Fentavan.Optimization.WorkpieceFillReadCsvDatas
{
    public static class WorkpieceFillReadCsvDataConsts
    {
        private const string DefaultSorting = "{0}FileName asc";

        public const int FileNameMaxLength = 255;
        public const int UPIMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "FileName asc".
            return string.Format(DefaultSorting, withEntityName ? "WorkpieceFillReadCsvData." : string.Empty);
        }
    }
}
