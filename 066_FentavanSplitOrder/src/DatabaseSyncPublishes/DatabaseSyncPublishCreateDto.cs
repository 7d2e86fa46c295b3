/*
 * Carries a new publish of a synchronization: who published it and when, the source server and
 * database, the file tokens, download state and the target slave data sources. PublishDate and
 * IpAddress are the only Required fields, and DataSynchronizationId is a non-nullable Guid tying
 * the record to its synchronization source.
 */
using System;
using System.Linq;
using Fentavan.SplitOrder.DatabaseSyncPublishes;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.DatabaseSyncPublishes
{
    public class DatabaseSyncPublishCreateDto
    {
        /// <summary>
        /// Starts as the PublishType member with the lowest unsigned value, the first one
        /// Enum.GetValues returns.
        /// </summary>
        public PublishType PublishType { get; set; } = Enum.GetValues(typeof(PublishType)).Cast<PublishType>().FirstOrDefault();
        [StringLength(256)]
        public string Publisher {get;set;}
        /// <summary>
        /// DateTime is never null, so Required passes and an omitted date binds as
        /// DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime PublishDate {get;set;}
        [StringLength(64)]
        public string IXDataType {get;set;}
        public int PublishVersion {get;set;}
        public bool IsEnable {get;set;}
        [StringLength(100)]
        public string DatabaseName {get;set;}
        [StringLength(100)]
        public string ServerName {get;set;}
        [StringLength(1000)]
        public string PublishContent {get;set;}
        public string PublishFileToken {get;set;}
  
        [StringLength(100)]
        public string DsName {get;set;}
        [Required]
        [StringLength(50)]
        public string IpAddress {get;set;}
        [StringLength(255)]
        public string PublishVersionName {get;set;}
        //是否已下载
        public bool IsDownload {get;set;}
        //下载人
        [StringLength(256)]
        public string Downloader {get;set;}
        //下载时间
        public DateTime? DownloadTime {get;set;}
        //同步的从库
        public string Slave {get;set;}
        [StringLength(500)]
        public string SlaveDsName {get;set;}
        public DateTime? EffectiveDate {get;set;}
        public DateTime? ExportTime {get;set;}
        [StringLength(100)]
        public string WCCServerName {get;set;}
        [StringLength(100)]
        public string WCCDatabaseName {get;set;}
        [StringLength(100)]
        public string DatabaseSyncToken {get;set;}
        //发布文件Token
        [StringLength(50)]
        public string FileToken {get;set;}
        //文件发布租户ID
        public Guid? FileUploadTenantId { get; set; }
        //文件发布ID
        public Guid? FilePublishId { get; set; }
         /// <summary>
         /// DataSynchronizationId and Slave appear only in this create shape, not in the update
         /// shape or the returned DTO.
         /// </summary>
         public Guid DataSynchronizationId { get; set; }
    }
}
