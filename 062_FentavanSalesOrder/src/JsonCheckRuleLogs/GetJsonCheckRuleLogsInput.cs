/*
 * Query input for listing rule logs, with paging and sorting from the base class.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
namespace Fentavan.SalesOrder.JsonCheckRuleLogs
{
    public class GetJsonCheckRuleLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? RequestId { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string JsonVersion { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// IsTimeout is nullable here, so the query can leave it unset, though the log DTOs hold a
        /// plain bool.
        /// </summary>
        public bool? IsTimeout { get; set; }
        /// <summary>
        /// Start and end times each get a nullable Min and Max property, so either end of each
        /// range can be omitted.
        /// </summary>
        public DateTime? CheckStartTimeMin { get; set; }
        public DateTime? CheckStartTimeMax { get; set; }
        public DateTime? CheckEndTimeMin { get; set; }
        public DateTime? CheckEndTimeMax { get; set; }
    }
}
