/*
 * Query for a paged, sorted list of package detail logs. It adds text, scan-quantity range and
 * scan-date range filters to ABP's paging and sort inputs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageDetailLogs
{
    public class GetPackageDetailLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string Upi { get; set; }

        public int? ScanQtyMin { get; set; }
        public int? ScanQtyMax { get; set; }

        public DateTime? ScanDateMin { get; set; }
        public DateTime? ScanDateMax { get; set; }

        public string ScanName { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other filters, so an omitted OperationType arrives as 0.
        /// </summary>
        public int OperationType { get; set; }

    }
}
