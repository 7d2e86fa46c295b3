/*
 * Paged, sorted query input for check queue logs. CheckStatus is nullable, so a request can leave
 * the status filter unset.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder;

namespace Fentavan.SplitOrder.JsonCheckQueueLogs
{
    public class GetJsonCheckQueueLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FileName { get; set; }

        public CheckStatus? CheckStatus { get; set; }

        public string ExceptionMsg { get; set; }

    }
}
