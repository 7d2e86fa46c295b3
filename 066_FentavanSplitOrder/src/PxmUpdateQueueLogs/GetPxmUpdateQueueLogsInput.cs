/*
 * Query input for listing PXM update queue logs on top of ABP paging and sorting. It has nullable
 * bounds for start and completion time, string criteria left null when unused, and a nullable
 * status so that no status need be chosen.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.PxmUpdateQueueLogs
{
    public class GetPxmUpdateQueueLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public DateTime? CompleteTimeMin { get; set; }
        public DateTime? CompleteTimeMax { get; set; }
        public string ExceptionMsg { get; set; }
        public string Handler { get; set; }
        public string IPAddress { get; set; }
        public string OrderId { get; set; }
        public string PXMPath { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public PXMUpdateLogStatus? Status { get; set; }
        public GetPxmUpdateQueueLogsInput()
        {
        }
    }
}
