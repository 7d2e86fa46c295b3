/*
 * Output shape of a detail log. It adds the creation and last-modification audit fields from
 * AuditedEntityDto<Guid>, but no deletion fields.
 */
using System;
using Fentavan.Package.PackageDetailLogs;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.OptimizationPackageDetailLogs
{
    public class OptimizationPackageDetailLogDto : AuditedEntityDto<Guid>
    {
        public string NewPackageCode { get; set; }
        public OperationModeType OperationType { get; set; }
        public string OrderId { get; set; }
        public string OriginalPackageCode { get; set; }
        public string Remark { get; set; }
        public DateTime? ScanDate { get; set; }
        public string ScanName { get; set; }
        public int ScanQty { get; set; }
        public string Upi { get; set; }
    }
}
