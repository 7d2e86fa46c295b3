/*
 * Query filter for listing inbound orders, adding optional criteria to the skip count, max result
 * count and sorting that ABP's paging base supplies.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.InBoundOrders
{
    public class GetInBoundOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string InBoundOrderNo { get; set; }
        public string PONumber { get; set; }
        /// <summary>
        /// The enum and date criteria are nullable, so a caller can leave any of them unset.
        /// </summary>
        public InBoundType? InBoundType { get; set; }
        public string PlanNo { get; set; }
        public InBoundStatus? InBoundStatus { get; set; }
        /// <summary>
        /// InBoundDateMin and InBoundDateMax bound a date range; either end can be sent alone.
        /// </summary>
        public DateTime? InBoundDateMin { get; set; }
        public DateTime? InBoundDateMax { get; set; }
        public string Remark { get; set; }
        public string Creator { get; set; }
    }
}
