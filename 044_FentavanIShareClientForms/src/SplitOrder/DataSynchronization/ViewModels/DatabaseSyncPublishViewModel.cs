/*
 * A published database version as shown and edited on the client, covering publish type,
 * publisher, version numbers and names, source and slave database names, and download state.
 * RegularPlanlinkAutoUpdate reads its file fields to download the file. It then sets IsDownload,
 * Downloader and DownloadTime and maps the whole object to an update DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.DatabaseSyncPublishes;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels
{
    public class DatabaseSyncPublishViewModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 发布类型
        /// </summary>
        public PublishType PublishType { get; set; }

        /// <summary>
        /// 发布人
        /// </summary>
        public string Publisher { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]

        public DateTime PublishDate { get; set; }

        /// <summary>
        /// IX类型
        /// </summary>
        [StringLength(64)]
        public string IXDataType { get; set; }

        /// <summary>
        /// 发布版本号
        /// </summary>
        public int PublishVersion { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// 数据库名称
        /// </summary>
        [StringLength(100)]
        [Required]
        public string DatabaseName { get; set; }

        /// <summary>
        /// 服务器名称
        /// </summary>
        [StringLength(100)]
        [Required]
        public string ServerName { get; set; }

        /// <summary>
        /// 发布说明
        /// </summary>
        [StringLength(1000)]
        [Required]
        public string PublishContent { get; set; }

        /// <summary>
        /// Must be non-empty for the download job to proceed, though the download itself uses
        /// FileToken.
        /// </summary>
        public string PublishFileToken { get; set; }

        public string DsName { get; set; }
        public string SlaveDsName { get; set; }

        public string IpAddress { get; set; }

        public string PublishVersionName { get; set; }
        /// <summary>
        /// Set to true by the download job only after the file exists on disk.
        /// </summary>
        public bool IsDownload { get; set; }

        public string Downloader { get; set; }

        public DateTime? DownloadTime { get; set; }

        public string PublishVersionNo { get; set; }

        /// <summary>
        /// 导出日期
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? ExportTime { get; set; }

        /// <summary>
        /// 生效日期
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH")]
        public DateTime? EffectiveDate { get; set; }

        public string Slave { get; set; }

        public string WCCServerName { get; set; }

        public string WCCDatabaseName { get; set; }

        /// <summary>
        /// Folder the download job writes into, using PublishVersionName as the file name.
        /// </summary>
        public string DownloadPath { get; set; }

        /// <summary>
        /// Copied into Downloader once a download succeeds.
        /// </summary>
        public string DownloadUser { get; set; }

        /// <summary>
        /// Parsed as a Guid for both the token request and the file request; text that is not a
        /// GUID ends the job without a download.
        /// </summary>
        public string  FileToken { get; set; }

        /// <summary>
        /// Sent as the tenant with both download requests.
        /// </summary>
        public Guid? FileUploadTenantId { get; set; }
        public Guid? FilePublishId { get; set; }
    }
}
