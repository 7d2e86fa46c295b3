/*
 * Query input for paging, sorting and filtering virtual storage strip fill tasks. It filters by
 * batch, run, stage flags, optimization status and type, request count, creation dates and error
 * text.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.TSVirtualStorageStripFillTasks
{
    public class GetTSVirtualStorageStripFillTasksInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string BatchNo { get; set; }
        public string Runs { get; set; }
        /// <summary>
        /// The flags are bool?, so each can be left unset, matched as true or matched as false.
        /// </summary>
        public bool? IsStripFill { get; set; }
        public bool? IsSawSort { get; set; }
        public bool? IsVirtualStorage { get; set; }
        public OptimizeStatus? OptimizeStatus { get; set; }
        public string OptimizationType { get; set; }
        public int? OptimizeRequestMin { get; set; }
        public int? OptimizeRequestMax { get; set; }
        public DateTime? CreatedTimeMin { get; set; }
        public DateTime? CreatedTimeMax { get; set; }
        public string ErrorMsg { get; set; }
    }
}
