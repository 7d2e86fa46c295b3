/*
 * Filter, paging and sorting input for listing system logs, with one optional text filter per log
 * field plus a general FilterText.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.SystemLogs
{
    public class GetSystemLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DisplayName { get; set; }
        public string OrderId { get; set; }
        public string Parameter { get; set; }
        public string Remark { get; set; }
        public string Handler { get; set; }
    }
}
