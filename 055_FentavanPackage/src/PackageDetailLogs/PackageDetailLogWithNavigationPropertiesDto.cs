/*
 * Pairs a package detail log with the PackageDetailDto it belongs to, returned as one object.
 */
using Fentavan.Package.PackageDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageDetailLogs
{
    public class PackageDetailLogWithNavigationPropertiesDto
    {
        public PackageDetailLogDto PackageDetailLog { get; set; }

        public PackageDetailDto PackageDetail { get; set; }
    }
}
