/*
 * Query parameters for listing storage move log entries: paging and sorting are inherited, strings
 * are named after log fields, and CreationTime and StorageType come as nullable Min and Max pairs.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.EngineeringOrder.EngineerMoveStorageLocationLogs
{
    public class GetEngineerMoveStorageLocationLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public DateTime? CreationTimeMin { get; set; }
        public DateTime? CreationTimeMax { get; set; }

        public string Handler { get; set; }

        public string OrderId { get; set; }

        public string PackageCode { get; set; }

        public string SalesOrderId { get; set; }

        public string SourceBinCode { get; set; }

        public string SourceBinName { get; set; }

        /// <summary>
        /// StorageType holds a single int per entry but is requested through a lower and an upper
        /// bound rather than one value.
        /// </summary>
        public int? StorageTypeMin { get; set; }
        public int? StorageTypeMax { get; set; }

        public string TargetBinCode { get; set; }

        public string TargetBinName { get; set; }

    }
}
