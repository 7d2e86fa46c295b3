/*
 * Bundles a package with one detail, one detail log, one statistics record and one
 * inbound/outbound record, each as its own DTO, so a single result can carry all five. Any of them
 * is null when nothing sets it.
 */
using Fentavan.Package.PackageDetailLogs;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.PackageStatisticss;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.Packages
{
    public class PackageWithNavigationPropertiesDto
    {
        public PackageDto Package { get; set; }

        public PackageDetailDto PackageDetail { get; set; }

        public PackageDetailLogDto PackageDetailLog { get; set; }

        public PackageStatisticsDto PackageStatistics { get; set; }

        public PackageInOutBoundDto PackageInOutBound { get; set; }
    }
}
