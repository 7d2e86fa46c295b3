/*
 * Carries the criteria for a paged, sorted offcut inventory log list: a free-text term, a board
 * code, a handler and a nullable scan-time window.
 */
using System;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OffcutInventoryLogs
{
    public class GetOffcutInventoryLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string BoardsCode { get; set; }

        public string Handler { get; set; }

        public DateTime? ScanDateTimeMin { get; set; }
        public DateTime? ScanDateTimeMax { get; set; }

    }
}
