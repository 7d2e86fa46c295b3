/*
 * Length caps for package inbound history fields and their default ordering by OrderId.
 */
namespace Fentavan.Package.PackageInboundHistories
{
    public static class PackageInboundHistoryConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        public const int HandlerMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "PackageInboundHistory.OrderId asc"; false gives "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "PackageInboundHistory." : string.Empty);
        }
    }
}
