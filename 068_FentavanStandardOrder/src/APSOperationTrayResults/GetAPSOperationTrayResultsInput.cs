/*
 * Query input for listing operation tray results, combining ABP paging and sorting with free text
 * and per-field filters.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.APSOperationTrayResults
{
    public class GetAPSOperationTrayResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OPCode { get; set; }
        public Guid? OPId { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }
        /// <summary>
        /// CntMin and CntMax are nullable, so a caller may bound Cnt from one side, from both or
        /// from neither.
        /// </summary>
        public decimal? CntMin { get; set; }
        public decimal? CntMax { get; set; }
        public Guid? APSOrderResultId { get; set; }
        public string OrderId { get; set; }
    }
}
