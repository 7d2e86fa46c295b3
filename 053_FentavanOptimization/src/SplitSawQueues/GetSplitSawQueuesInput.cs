/*
 * Paged, sorted query for split-saw queue rows. It has the same filters as the history query
 * except ExceptionMsg, with nullable date bounds for import and start times.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.SplitSawQueues
{
    public class GetSplitSawQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SawFileName { get; set; }

        public SplitStatusType? SplitStatusType { get; set; }

        public DateTime? ImportTimeMin { get; set; }
        public DateTime? ImportTimeMax { get; set; }

        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
    }
}
