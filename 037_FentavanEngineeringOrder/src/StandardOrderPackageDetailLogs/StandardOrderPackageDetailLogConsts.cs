/*
 * Maximum string lengths for package detail log entries. The original and new package codes share
 * a 50-character limit, and Remark allows 500.
 */
namespace Fentavan.EngineeringOrder.StandardOrderPackageDetailLogs
{
    public static class StandardOrderPackageDetailLogConsts
    {
        private const string DefaultSorting = "{0}OperationType asc";
        public const int OrderIdMaxLength = 30;
        public const int ScanNameMaxLength = 50;
        public const int UpiMaxLength = 32;
        public const int OriginalPackageCodeMaxLength = 50;
        public const int NewPackageCodeMaxLength = 50;
        public const int RemarkMaxLength = 500;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderPackageDetailLog.OperationType asc, and passing
            // false yields OperationType asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderPackageDetailLog." : string.Empty);
        }

    }
}
