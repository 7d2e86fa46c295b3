/*
 * Query input for paging and sorting package statistics. Callers can filter by package code and
 * its prefix and suffix, by order ids and category, and by nullable min/max ranges on package
 * totals and on inbound and outbound counts, for both the plain and the sales tallies.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageStatisticss
{
    public class GetPackageStatisticssInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PackageCode { get; set; }

        public string SalesOrderId { get; set; }

        public string OrderId { get; set; }

        public string PACategory { get; set; }

        public int? TotalPackageQtyMin { get; set; }
        public int? TotalPackageQtyMax { get; set; }

        public int? PackageInBoundQtysMin { get; set; }
        public int? PackageInBoundQtysMax { get; set; }

        public int? PackageOutBoundQtysMin { get; set; }
        public int? PackageOutBoundQtysMax { get; set; }

        public string PackageCodePrefix { get; set; }

        public string PackageCodeSuffix { get; set; }

        /// <summary>
        /// These three ranges match the three above but bound the Sales* count fields instead of
        /// the plain ones. Each end is nullable, so a caller can send only a lower or only an upper
        /// bound.
        /// </summary>
        public int? SalesTotalPackageQtyMin { get; set; }
        public int? SalesTotalPackageQtyMax { get; set; }

        public int? SalesPackageInBoundQtysMin { get; set; }
        public int? SalesPackageInBoundQtysMax { get; set; }

        public int? SalesPackageOutBoundQtysMin { get; set; }
        public int? SalesPackageOutBoundQtysMax { get; set; }
    }
}
