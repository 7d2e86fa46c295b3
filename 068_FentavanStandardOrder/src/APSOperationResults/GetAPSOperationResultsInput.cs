/*
 * Query input for listing operation results; paging and sorting come from the ABP base class,
 * alongside free text and per-field filters.
 */
using Volo.Abp.Application.Dtos;
using System;

using Fentavan.StandardOrder.APSOrderResults;

namespace Fentavan.StandardOrder.APSOperationResults
{
    public class GetAPSOperationResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? OPId { get; set; }
        public string OPCode { get; set; }
        /// <summary>
        /// The Min/Max pairs are nullable, so a caller may give one bound, both or neither.
        /// </summary>
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }
        public decimal? QuantityMin { get; set; }
        public decimal? QuantityMax { get; set; }
        public Guid? APSOrderResultId { get; set; }
    }
}
