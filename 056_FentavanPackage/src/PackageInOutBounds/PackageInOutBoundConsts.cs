/*
 * Field length caps for package inbound and outbound records and the default OrderId sort.
 */
namespace Fentavan.Package.PackageInOutBounds
{
    public static class PackageInOutBoundConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;
        public const int PackageCodeMaxLength = 50;

        public const int StoreHouseCodeMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;

        /// <summary>
        /// Handlers for both directions share the same 64-character cap.
        /// </summary>
        public const int InBoundHandlerMaxLength = 64;
        public const int OutBoundHandlerMaxLength = 64;

        public const int TrayMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "PackageInOutBound.OrderId asc"; false gives "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "PackageInOutBound." : string.Empty);
        }
    }
}
