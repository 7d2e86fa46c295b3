/*
 * Carries the query for a paged, sorted list of order import log entries. Start time, end time and
 * the integer status are filtered through nullable Min/Max bounds. The text fields, ExceptionMsg
 * among them, each take a single value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderImportOrderLogs
{
    public class GetStandardOrderImportOrderLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ExceptionMsg { get; set; }

        public string FileName { get; set; }

        public string Handler { get; set; }

        public DateTime? ImportEndTimeMin { get; set; }

        public DateTime? ImportEndTimeMax { get; set; }

        public int? ImportOrderLogStatusMin { get; set; }

        public int? ImportOrderLogStatusMax { get; set; }

        public DateTime? ImportStartTimeMin { get; set; }

        public DateTime? ImportStartTimeMax { get; set; }

        public string IpAddress { get; set; }

        public string OrderCode { get; set; }

        public string OrderId { get; set; }
    }
}
