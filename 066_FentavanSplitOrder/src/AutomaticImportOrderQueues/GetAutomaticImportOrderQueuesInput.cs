/*
 * Holds the query for a paged, sorted list of import queue entries: free text, per-field strings,
 * separate Min and Max bounds for the start and end times, and an optional status.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.AutomaticImportOrderQueues
{
    public class GetAutomaticImportOrderQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public DateTime? ImportStartTimeMin { get; set; }
        public DateTime? ImportStartTimeMax { get; set; }
        public DateTime? ImportEndTimeMin { get; set; }
        public DateTime? ImportEndTimeMax { get; set; }
        public string IpAddress { get; set; }
        public string Handler { get; set; }
        public string ExceptionMsg { get; set; }
        public string FileName { get; set; }
        public string ServerName { get; set; }
        public string DataBaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Nullable, so leaving it out differs from asking for the zero-valued status.
        /// </summary>
        public AutomaticImportOrderStatus? ImportOrderLogStatus { get; set; }
    }
}
