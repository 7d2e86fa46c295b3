/*
 * Records one download of a published synchronization, with optional downloader, time, version
 * name and link to the publish record; nothing is Required.
 */
using System;
using Fentavan.SplitOrder.DatabaseSyncPublishLogs;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.DatabaseSyncPublishLogs
{
    public class DatabaseSyncPublishLogCreateDto
    {
        [StringLength(256)]
        public string Downloader {get;set;}
        public DateTime? DownloadTime {get;set;}
        [StringLength(255)]
        public string PublishVersionName {get;set;}
        
        public Guid? DatabaseSyncPublishId { get; set; }
    }
}
