/*
 * Holds the query for a paged, sorted list of CamPost queue entries, with free text, per-field
 * strings, Min and Max bounds on the start and update times, and an optional status.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.CamPostQueues
{
    public class GetCamPostQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public string IPAddress { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }
        public CamPostStatus? CamPostStatus { get; set; }
        public string Handler { get; set; }
    }
}
