/*
 * Query input for listing order results, adding free-text, order, lock and time filters to ABP
 * paging and sorting.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.APSOrderResults
{
    public class GetAPSOrderResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public string EndTime { get; set; }
        /// <summary>
        /// IsLocked is nullable, giving three states: true, false or not given.
        /// </summary>
        public bool? IsLocked { get; set; }
        public string Locker { get; set; }
        public DateTime? LockingTimeMin { get; set; }
        public DateTime? LockingTimeMax { get; set; }
    }
}
