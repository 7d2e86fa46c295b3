/*
 * Length caps for package statistics fields and the default sort, which orders by PackageCode.
 */
namespace Fentavan.Package.PackageStatisticss
{
    public static class PackageStatisticsConsts
    {
        private const string DefaultSorting = "{0}PackageCode asc";

        public const int PackageCodeMaxLength = 50;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int PACategoryMaxLength = 64;
        public const int TypeNameMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "PackageStatistics.PackageCode asc"; false gives "PackageCode asc".
            return string.Format(DefaultSorting, withEntityName ? "PackageStatistics." : string.Empty);
        }
    }
}
