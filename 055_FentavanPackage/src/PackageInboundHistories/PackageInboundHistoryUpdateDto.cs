/*
 * Holds the fields for updating an inbound history entry. It has the same length caps as the
 * create DTO. Type has no initializer here, so an omitted value arrives as the enum's zero value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.PackageInboundHistories
{
    public class PackageInboundHistoryUpdateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string PackageCode { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        public DateTime? ScanDate { get; set; }
        public DateTime? InboundDate { get; set; }
        public InBoundType Type { get; set; }
    }
}
