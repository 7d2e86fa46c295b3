/*
 * Carries one inbound history entry out to callers. It holds the order, the package, the handler,
 * two timestamps and the inbound type, plus the ABP Id and audit fields.
 */
using System;
using Fentavan.Package.PackageInOutBounds;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageInboundHistories
{
    public class PackageInboundHistoryDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string Handler { get; set; }
        public DateTime? ScanDate { get; set; }
        public DateTime? InboundDate { get; set; }
        public InBoundType Type { get; set; }
    }
}
