/*
 * Paged, sorted query for import order log records: the inherited Sorting, SkipCount and
 * MaxResultCount shape the page, and every other property is a nullable string or time that can be
 * left unset, with start and end times each given as a Min/Max pair.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ImportOrderLogs
{
    public class GetImportOrderLogsInput : PagedAndSortedResultRequestDto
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
    }
}
