/*
 * Paging, sorting and filter input for order backup log queries, with BackupTime searched as a
 * nullable Min/Max range.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderBackupLogs
{
    public class GetOrderBackupLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SalesOrderNo { get; set; }

        public string OrderId { get; set; }

        public string Handler { get; set; }

        public DateTime? BackupTimeMin { get; set; }

        public DateTime? BackupTimeMax { get; set; }

        /// <summary>
        /// IsReduction and ReductionTime are non-nullable, so they always carry a value, which is
        /// false and DateTime.MinValue when not sent.
        /// </summary>
        public bool IsReduction { get; set; }

        public string ReductionHandler { get; set; }

        public DateTime ReductionTime { get; set; }
    }
}
