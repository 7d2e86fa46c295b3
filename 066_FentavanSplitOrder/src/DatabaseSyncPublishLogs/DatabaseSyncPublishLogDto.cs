/*
 * Returns a download record; unlike most DTOs here its EntityDto base adds only the Guid Id, with
 * no audit stamps.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.DatabaseSyncPublishLogs
{
    public class DatabaseSyncPublishLogDto : EntityDto<Guid>
    {
        public string Downloader { get; set; }
        public DateTime? DownloadTime { get; set; }
        public string PublishVersionName { get; set; }
        public Guid? DatabaseSyncPublishId { get; set; }
    }
}
