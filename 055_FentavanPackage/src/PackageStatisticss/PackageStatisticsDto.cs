/*
 * Output shape of a package statistics record: the package code, its order ids and category, the
 * plain and sales totals with their inbound and outbound counts, and the inherited Guid Id and
 * audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageStatisticss
{
    public class PackageStatisticsDto : AuditedEntityDto<Guid>
    {
        public string PackageCode { get; set; }

        public string SalesOrderId { get; set; }

        public string OrderId { get; set; }

        public string PACategory { get; set; }

        public int TotalPackageQty { get; set; }

        public int PackageInBoundQtys { get; set; }

        public int PackageOutBoundQtys { get; set; }

        public int SalesTotalPackageQty { get; set; }

        public int SalesPackageInBoundQtys { get; set; }

        public int SalesPackageOutBoundQtys { get; set; }

        public string TypeName { get; set; }
    }
}
