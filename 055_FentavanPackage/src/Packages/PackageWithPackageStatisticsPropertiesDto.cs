/*
 * Pairs a package with a statistics record DTO so both travel in one result.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Package.PackageStatisticss;

namespace Fentavan.Package.Packages
{
    public class PackageWithPackageStatisticsPropertiesDto
    {
        public PackageDto Package { get; set; }
        public PackageStatisticsDto PackageStatistics { get; set; }
    }
}
