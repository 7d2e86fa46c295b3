/*
 * Query for a paged, sorted list of calculation queue detail rows. Length, Width, Thk and
 * BoardNumber are float Min/Max pairs, and the other properties are single optional values.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationQueueDetails
{
    public class GetMaterialCalculationQueueDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string BoardCode { get; set; }

        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }

        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }

        public float? ThkMin { get; set; }
        public float? ThkMax { get; set; }

        public string MatName { get; set; }

        public string Grain { get; set; }

        public float? BoardNumberMin { get; set; }
        public float? BoardNumberMax { get; set; }

        public ItemType? DetailType { get; set; }

        public string MCNO { get; set; }

        /// <summary>
        /// The nullable Guid matches the detail's own nullable link to its queue, so a query need
        /// not be tied to one queue.
        /// </summary>
        public Guid? MaterialCalculationQueueId { get; set; }
    }
}
