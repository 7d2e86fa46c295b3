/*
 * Replaces the fields of a download record with the same limits as the create shape; every field
 * may be left null.
 */
using System;
using Fentavan.SplitOrder.DatabaseSyncPublishLogs;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.DatabaseSyncPublishLogs
{
    public class DatabaseSyncPublishLogUpdateDto
    {
        [StringLength(256)]
        public string Downloader {get;set;}
        public DateTime? DownloadTime {get;set;}
        [StringLength(255)]
        public string PublishVersionName {get;set;}
        public Guid? DatabaseSyncPublishId { get; set; }
    }
}
