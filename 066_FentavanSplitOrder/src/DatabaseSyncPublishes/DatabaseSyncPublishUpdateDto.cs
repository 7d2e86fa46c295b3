/*
 * Carries replacement values for an existing publish record, with the same Required fields and
 * length limits as the create shape. It has no Slave and no DataSynchronizationId, so neither can
 * be changed through it, and PublishType has no initializer here.
 */
using System;
using Fentavan.SplitOrder.DatabaseSyncPublishes;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.DatabaseSyncPublishes
{
    public class DatabaseSyncPublishUpdateDto
    {
    

        /// <summary>
        /// Without an initializer, an omitted PublishType binds as default(PublishType), the value
        /// 0.
        /// </summary>
        public PublishType PublishType {get;set;}
        [StringLength(256)]
        public string Publisher { get; set; }
        /// <summary>
        /// Required cannot fail on a DateTime; an omitted date binds as DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime PublishDate {get;set;}
        [StringLength(64)]
        public string IXDataType { get; set; }
        public int PublishVersion { get; set; }
        public bool IsEnable { get; set; }
        [StringLength(100)]
        public string DatabaseName {get;set;}
        [StringLength(100)]
        public string ServerName {get;set;}
        [StringLength(1000)]
        public string PublishContent {get;set;}
        /// <summary>
        /// No length cap on this token.
        /// </summary>
        public string PublishFileToken {get;set;}
        [StringLength(100)]
        public string DsName {get;set;}
        /// <summary>
        /// IpAddress must be non-blank and at most 50 characters, so every update has to resend it.
        /// </summary>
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

    }
}
