/*
 * Limits batch number and runs to 100 characters and error message to 4000, and sorts by BatchNo
 * ascending by default.
 */
namespace Fentavan.Optimization.TSVirtualStorageStripFillSLogs
{
    public static class TSVirtualStorageStripFillSLogConsts
    {
        private const string DefaultSorting = "{0}BatchNo asc";

        public const int BatchNoMaxLength = 100;
        public const int RunsMaxLength = 100;
        public const int ErrorMsgMaxLength = 4000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "BatchNo asc".
            return string.Format(DefaultSorting, withEntityName ? "TSVirtualStorageStripFillSLog." : string.Empty);
        }
    }
}
