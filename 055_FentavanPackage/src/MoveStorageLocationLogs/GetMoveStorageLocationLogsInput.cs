/*
 * Query for a paged, sorted list of storage-location move logs. SkipCount, MaxResultCount and
 * Sorting come from ABP's PagedAndSortedResultRequestDto, and each property here is a filter that
 * a caller may leave null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.MoveStorageLocationLogs
{
    public class GetMoveStorageLocationLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string SalesOrderId { get; set; }
        public string SourceBinCode { get; set; }
        public string SourceBinName { get; set; }
        public string TargetBinCode { get; set; }
        public string TargetBinName { get; set; }
        /// <summary>
        /// Nullable so that "any storage type" can be told apart from the enum's zero value.
        /// </summary>
        public StorageType? StorageType { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// CreationTimeMin and CreationTimeMax form a creation-time range, and either end may be
        /// null.
        /// </summary>
        public DateTime? CreationTimeMin { get; set; }
        public DateTime? CreationTimeMax { get; set; }
    }
}
