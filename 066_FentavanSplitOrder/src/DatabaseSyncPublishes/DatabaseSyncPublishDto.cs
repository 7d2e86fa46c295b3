/*
 * Returns a stored publish record with the Guid Id from the EntityDto base and no audit stamps; it
 * carries SlaveDsName but neither Slave nor DataSynchronizationId, so those create-time values are
 * not returned here.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.DatabaseSyncPublishes
{
    public class DatabaseSyncPublishDto : EntityDto<Guid>
    {
        public PublishType PublishType {get;set;}
        public string Publisher { get; set; }
        public DateTime PublishDate { get; set; }
        public string IXDataType { get; set; }
        public int PublishVersion { get; set; }
        public bool IsEnable { get; set; }
        public string DatabaseName { get; set; }
        public string ServerName { get; set; }
        public string PublishContent { get; set; }
        public string PublishFileToken { get; set; }
        public string DsName { get; set; }
        public string IpAddress { get; set; }
        public string PublishVersionName { get; set; }
        public bool IsDownload { get; set; }
        public string Downloader { get; set; }
        public DateTime? DownloadTime { get; set; }
        public string SlaveDsName { get; set; }
        /// <summary>
        /// DownloadTime, EffectiveDate and ExportTime are nullable, while PublishDate is not and
        /// always holds a value.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExportTime { get; set; }
        public string WCCServerName { get; set; }
        public string WCCDatabaseName { get; set; }
        public string DatabaseSyncToken { get; set; }
        public string FileToken { get; set; }
        /// <summary>
        /// FileUploadTenantId and FilePublishId are nullable Guids, so a record may carry neither.
        /// </summary>
        public Guid? FileUploadTenantId { get; set; }
        public Guid? FilePublishId { get; set; }
    }
}
