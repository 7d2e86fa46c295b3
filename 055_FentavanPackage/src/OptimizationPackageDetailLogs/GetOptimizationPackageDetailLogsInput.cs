/*
 * Query for a paged, sorted list of optimization package detail logs. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and every other property is an optional filter.
 */
using System;
using Fentavan.Package.PackageDetailLogs;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.OptimizationPackageDetailLogs
{
    public class GetOptimizationPackageDetailLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string NewPackageCode { get; set; }
        /// <summary>
        /// Nullable so that leaving it out is distinct from choosing the first OperationModeType
        /// member.
        /// </summary>
        public OperationModeType? OperationType { get; set; }
        public string OrderId { get; set; }
        public string OriginalPackageCode { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// ScanDateMin/ScanDateMax and ScanQtyMin/ScanQtyMax are inclusive-style range bounds, and
        /// each end is independently optional.
        /// </summary>
        public DateTime? ScanDateMin { get; set; }
        public DateTime? ScanDateMax { get; set; }
        public string ScanName { get; set; }
        public int? ScanQtyMin { get; set; }
        public int? ScanQtyMax { get; set; }
        public string Upi { get; set; }
    }
}
