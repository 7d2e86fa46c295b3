/*
 * Holds the fields for creating a package inbound history entry. It sets string length caps, and
 * Type gets a default when the caller leaves it out.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.Package.PackageInboundHistories
{
    public class PackageInboundHistoryCreateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string PackageCode { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        public DateTime? ScanDate { get; set; }
        public DateTime? InboundDate { get; set; }
        /// <summary>
        /// Enum.GetValues returns members sorted by underlying value, so the default is the
        /// lowest-valued InBoundType. First throws if the enum has no members.
        /// </summary>
        public InBoundType Type { get; set; } = Enum.GetValues(typeof(InBoundType)).Cast<InBoundType>().First();
    }
}
