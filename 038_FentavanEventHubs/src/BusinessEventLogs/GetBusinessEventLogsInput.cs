/*
 * Query for a page of business event logs. PagedAndSortedResultRequestDto supplies skip count,
 * page size and sorting, and the other properties carry optional filter values. Nullable value
 * types let a caller leave the status, timeout bounds or creation-time bounds unset, which is
 * distinct from a real zero.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.BusinessEventLogs
{
    public class GetBusinessEventLogsInput:PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string EventName { get; set; }

        public string SqlCommand { get; set; }

        public string Handler { get; set; }

        public EventExecuteStatus? EventExecuteStatus { get; set; }

        public string EventExecuteExceptionMsg { get; set; }

        public double?  EventExecuteTimeoutMin { get; set; }
        public double?  EventExecuteTimeoutMax { get; set; }

        public string Parameter { get; set; }

        public DateTime? CreationTimeMax { get; set; }
        
        public DateTime? CreationTimeMin { get; set; }
    }
}
