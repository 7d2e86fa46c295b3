/*
 * Query for a paged, sorted list of download records, filtered optionally by text, downloader, a
 * download-time window, version name or publish record.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.DatabaseSyncPublishLogs
{
    public class GetDatabaseSyncPublishLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Downloader { get; set; }
        public DateTime? DownloadTimeMin { get; set; }
        public DateTime? DownloadTimeMax { get; set; }
        public string PublishVersionName { get; set; }
        public Guid? DatabaseSyncPublishId { get; set; }
    }
}
