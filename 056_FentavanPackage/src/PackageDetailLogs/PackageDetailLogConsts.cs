/*
 * Limits for package detail log fields, including a 500-character remark, and the default OrderId
 * ordering.
 */
namespace Fentavan.Package.PackageDetailLogs
{
    public static class PackageDetailLogConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;
        public const int UpiMaxLength = 32;
        public const int ScanNameMaxLength = 50;
        public const int NewPackageCodeMaxLength = 50;
        public const int RemarkMaxLength = 500;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "PackageDetailLog.OrderId asc"; false drops the prefix.
            return string.Format(DefaultSorting, withEntityName ? "PackageDetailLog." : string.Empty);
        }
    }
}
