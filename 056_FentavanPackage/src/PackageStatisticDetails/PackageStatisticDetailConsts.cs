/*
 * Length limits for package statistic detail fields and the default OrderId sort, with the
 * entity-name prefix optional.
 */
namespace Fentavan.Package.PackageStatisticDetails
{
    public static class PackageStatisticDetailConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;

        public const int PackageTypeCodeMaxLength = 50;
        public const int PackageTypeNameMaxLength = 100;
        public const int HandlerMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "PackageStatisticDetail.OrderId asc"; false gives "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "PackageStatisticDetail." : string.Empty);
        }
    }
}
