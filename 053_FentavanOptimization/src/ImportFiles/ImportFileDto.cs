/*
 * Read model for an imported file. It carries the tenant name, upload and optimization timestamps,
 * status, result, source, error text and the list of optimized solutions.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.Optimization.ImportFiles
{
    public class ImportFileDto : EntityDto<Guid>
    {
        /// <summary>
        /// 租户名称
        /// </summary>
        public string TenantName { get; set; }
        public string FileName { get; set; }

        public DateTime UploadTime { get; set; }

        public OptimizeStatusType OptimizeStatus { get; set; }

        public DateTime? LastOptimizeTime { get; set; }

        public DateTime? LastDownloadTime { get; set; }

        public OptimizeResultType OptimizeResult { get; set; }

        public string Handler { get; set; }

        public string ExceptionMsg { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null unless the mapping or the caller fills it.
        /// </summary>
        public List<ImportFileOptimizationSolutionDto> OptimizationSolutions { get; set; }
    }
}
