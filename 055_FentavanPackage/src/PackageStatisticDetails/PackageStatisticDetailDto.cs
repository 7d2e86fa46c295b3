/*
 * Output shape of a package statistic detail: the order, package-type, completion and handler
 * values plus the inherited Guid Id and the creation and modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageStatisticDetails
{
    public class PackageStatisticDetailDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }

        public string SalesOrderId { get; set; }

        public string PackageTypeCode { get; set; }

        public string PackageTypeName { get; set; }

        public bool IsCompleted { get; set; }

        public string Handler { get; set; }

        public DateTime? CompletedTime { get; set; }
    }
}
