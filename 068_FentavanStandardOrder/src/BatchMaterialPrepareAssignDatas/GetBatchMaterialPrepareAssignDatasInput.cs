/*
 * Query input for listing prepare-detail-to-machine records, adding id, code, status,
 * quantity-range and date-range filters to ABP paging and sorting.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.BatchMaterialPrepareAssignDatas
{
    public class GetBatchMaterialPrepareAssignDatasInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? BatchMaterialPrepareDetailId { get; set; }
        public string CardNumber { get; set; }
        public Guid? MachineId { get; set; }
        public string MachineCode { get; set; }
        public decimal? QuantityMin { get; set; }
        public decimal? QuantityMax { get; set; }
        public ProcessStatus? ProcessStatus { get; set; }
        public DateTime? StartDateMin { get; set; }
        public DateTime? StartDateMax { get; set; }
        public DateTime? EndDateMin { get; set; }
        public DateTime? EndDateMax { get; set; }
        /// <summary>
        /// IsProcessFinish has no counterpart among the record's own fields; it is a nullable flag
        /// that a caller may leave unset.
        /// </summary>
        public bool? IsProcessFinish { get; set; }
    }
}
