/*
 * Paging, sorting and filter input for file-transfer logs.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.FileTransferQueues;

namespace Fentavan.ProductionScheduling.FileTransferLogs
{
    public class GetFileTransferLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public TransferStatus? TransferStatus { get; set; }
        public string TranserExceptionMsg { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Unlike the nullable TransferStatus, this filter is not nullable, so every request
        /// carries a log type, which is the enum default when omitted.
        /// </summary>
        public virtual FileTransferQueueType FileTransferLogType { get; set; }
        public GetFileTransferLogsInput()
        {

        }
    }
}
