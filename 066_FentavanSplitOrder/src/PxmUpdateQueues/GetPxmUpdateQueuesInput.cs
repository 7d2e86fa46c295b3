/*
 * Query input for listing PXM update queue entries on top of ABP paging and sorting. It has
 * nullable bounds for start and update time, optional string criteria, and a nullable
 * PXMUpdateStatus, which is a different enum from the one on the log entries.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.PxmUpdateQueues
{
    public class GetPxmUpdateQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string Handler { get; set; }
        public string IPAddress { get; set; }
        public string OrderId { get; set; }
        public string PXMPath { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public PXMUpdateStatus? Status { get; set; }
        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }
        public GetPxmUpdateQueuesInput()
        {
        }
    }
}
