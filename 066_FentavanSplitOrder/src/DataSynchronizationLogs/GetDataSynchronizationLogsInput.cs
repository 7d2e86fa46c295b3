/*
 * Query for a paged, sorted list of synchronization log entries, with optional criteria and a
 * completion-date window.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.DataSynchronizationLogs
{
    public class GetDataSynchronizationLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ServerName { get; set; }
        public string DataBase { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// Nullable bounds, so a request can give a lower limit, an upper limit, both or neither.
        /// </summary>
        public DateTime? CompleteDateMin { get; set; }
        public DateTime? CompleteDateMax { get; set; }
        public string DSName { get; set; }
        public int? PublishVersion { get; set; }
        public string PublishVersionName { get; set; }
        public Guid? DataSynchronizationId { get; set; }


    }
}
