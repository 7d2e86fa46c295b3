/*
 * Query for a paged, sorted list of queue records: a free-text filter plus optional per-field
 * criteria.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.MarketingCalcQueues
{
    public class GetMarketingCalcQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// CalcStartTimeMin and CalcStartTimeMax are nullable, so either end of the start-time
        /// range can be left unset.
        /// </summary>
        public DateTime? CalcStartTimeMin { get; set; }

        public DateTime? CalcStartTimeMax { get; set; }
        public string Handler { get; set; }
        public string IpAddress { get; set; }
        public MarketingCalcType? MarketingCalcType { get; set; }
        public string SalesOrderId { get; set; }
        public string ExceptMessage { get; set; }
    }
}
