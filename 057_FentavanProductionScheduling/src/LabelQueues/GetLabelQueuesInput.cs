/*
 * Query input for label queue entries: PagedAndSortedResultRequestDto adds paging and sorting, and
 * every property is nullable or a string, so every filter can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.LabelQueues
{
    public class GetLabelQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string UserName { get; set; }

        public string LabelType { get; set; }

        public PrintStatus? PrintStatus { get; set; }

        public string ExceptionMsg { get; set; }

        /// <summary>
        /// PrintTimeMin and PrintTimeMax form a pair of bounds on the entry's PrintTime.
        /// </summary>
        public DateTime? PrintTimeMin { get; set; }

        public DateTime? PrintTimeMax { get; set; }

        public bool? IsPrint { get; set; }

        public string IPAddress { get; set; }

    }
}
