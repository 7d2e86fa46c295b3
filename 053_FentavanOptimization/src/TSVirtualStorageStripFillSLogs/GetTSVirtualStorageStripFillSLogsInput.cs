/*
 * Query input for paging, sorting and filtering virtual storage strip fill logs. It filters by
 * batch, run, error text, optimization status and type, a creation-date range and an
 * OptimizeRequest range.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.Optimization.TSVirtualStorageStripFillTasks;

namespace Fentavan.Optimization.TSVirtualStorageStripFillSLogs
{
    public class GetTSVirtualStorageStripFillSLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string BatchNo { get; set; }
        public string Runs { get; set; }
        public string ErrorMsg { get; set; }
        /// <summary>
        /// Nullable, so having no status filter is distinct from filtering on the enum's zero
        /// value.
        /// </summary>
        public OptimizeStatus? OptimizeStatus { get; set; }
        public string OptimizationType { get; set; }
        public DateTime? CreatedTimeMin { get; set; }
        public DateTime? CreatedTimeMax { get; set; }
        public int? OptimizeRequestMin { get; set; }
        public int? OptimizeRequestMax { get; set; }
    }
}
