/*
 * Query for a paged, sorted list of publish records, with SkipCount, MaxResultCount and Sorting
 * from the base and optional criteria here. Dates and versions come as Min and Max pairs, and
 * flags as nullable bools so false stays distinct from unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.DatabaseSyncPublishes
{
    public class GetDatabaseSyncPublishesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public PublishType? PublishType { get; set; }
        public string Publisher { get; set; }
        public DateTime? PublishDateMin { get; set; }
        public DateTime? PublishDateMax { get; set; }
        public string IXDataType { get; set; }
        public int? PublishVersionMin { get; set; }
        public int? PublishVersionMax { get; set; }
        public bool? IsEnable { get; set; }
        public string DatabaseName { get; set; }
        public string ServerName { get; set; }
        public string PublishContent { get; set; }
        public string PublishFileToken { get; set; }
        public string DsName { get; set; }
        public string IpAddress { get; set; }
        public string PublishVersionName { get; set; }
        public bool? IsDownload { get; set; }
        public string Downloader { get; set; }
        public DateTime? DownloadTimeMin { get; set; }
        public DateTime? DownloadTimeMax { get; set; }

        /// <summary>
        /// SlaveDsName, DatabaseSyncToken, FileToken and the two file Guids can be given as
        /// criteria, while EffectiveDate, ExportTime and the WCC names have none.
        /// </summary>
        public string SlaveDsName { get; set; }

        public string DatabaseSyncToken { get; set; }
        public string FileToken { get; set; }
        public Guid? FileUploadTenantId { get; set; }
        public Guid? FilePublishId { get; set; }
    }
}
