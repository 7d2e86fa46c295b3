/*
 * Filters for a paged, sorted search of package inbound history. Text fields match by value. Scan
 * and inbound times come as Min/Max ranges.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageInboundHistories
{
    public class GetPackageInboundHistoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string Handler { get; set; }
        public DateTime? ScanDateMin { get; set; }
        public DateTime? ScanDateMax { get; set; }
        public DateTime? InboundDateMin { get; set; }
        public DateTime? InboundDateMax { get; set; }
        /// <summary>
        /// A nullable enum, so leaving it out gives null rather than the enum's first member.
        /// </summary>
        public InBoundType? Type { get; set; }

    }
}
