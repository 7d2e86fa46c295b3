/*
 * Maximum string lengths for import-order log entries. FileName allows 1024 characters, far more
 * than the other fields.
 */
namespace Fentavan.EngineeringOrder.StandardOrderImportOrderLogs
{
    public static class StandardOrderImportOrderLogConsts
    {
        private const string DefaultSorting = "{0}ExceptionMsg asc";
        public const int FileNameMaxLength = 1024;
        public const int HandlerMaxLength = 32;
        public const int IpAddressMaxLength = 30;
        public const int OrderCodeMaxLength = 30;
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderImportOrderLog.ExceptionMsg asc, and passing false
            // yields ExceptionMsg asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderImportOrderLog." : string.Empty);
        }

    }
}
