/*
 * Filter criteria for a paged, sorted listing of imported files. It covers name, status, result,
 * tenant, download state, source and error text, plus Min/Max pairs that bound three timestamps.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.ImportFiles
{
    public class GetImportFilesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// UploadTimeMin and UploadTimeMax form one range. The optimize-time and download-time
        /// pairs below follow the same pattern, and either end of each pair can be left null.
        /// </summary>
        public DateTime? UploadTimeMin { get; set; }
        public DateTime? UploadTimeMax { get; set; }

        public OptimizeStatusType? OptimizeStatus { get; set; }

        public DateTime? LastOptimizeTimeMin { get; set; }
        public DateTime? LastOptimizeTimeMax { get; set; }

        public DateTime? LastDownloadTimeMin { get; set; }
        public DateTime? LastDownloadTimeMax { get; set; }

        public OptimizeResultType? OptimizeResult { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 是否已下载
        /// </summary>
        public bool? IsDownload { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// 异常消息
        /// </summary>
        public string ExceptionMsg { get; set; }

    }
}
