/*
 * Query parameters for listing split-saw history rows. Paging and sorting come from the ABP base
 * class, and the rest are optional filters, with nullable min/max pairs for the two timestamps.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.Optimization.SplitSawQueues;

namespace Fentavan.Optimization.SplitSawHistories
{
    public class GetSplitSawHistoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SawFileName { get; set; }

        public SplitStatusType? SplitStatusType { get; set; }

        public DateTime? ImportTimeMin { get; set; }
        public DateTime? ImportTimeMax { get; set; }

        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        public string ExceptionMsg { get; set; }
    }
}
