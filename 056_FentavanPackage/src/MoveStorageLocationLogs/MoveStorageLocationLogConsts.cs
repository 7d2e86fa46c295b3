/*
 * Sets the maximum lengths for storage-location move log fields, including the source and target
 * bin codes and names, and the default ordering by OrderId.
 */
namespace Fentavan.Package.MoveStorageLocationLogs
{
    public static class MoveStorageLocationLogConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        public const int SalesOrderIdMaxLength = 30;
        public const int SourceBinCodeMaxLength = 20;
        public const int SourceBinNameMaxLength = 100;
        public const int TargetBinCodeMaxLength = 20;
        public const int TargetBinNameMaxLength = 100;
        public const int HandlerMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true yields "MoveStorageLocationLog.OrderId asc" and false yields
            // "OrderId asc"; the prefix is the only difference.
            return string.Format(DefaultSorting, withEntityName ? "MoveStorageLocationLog." : string.Empty);
        }
    }
}
