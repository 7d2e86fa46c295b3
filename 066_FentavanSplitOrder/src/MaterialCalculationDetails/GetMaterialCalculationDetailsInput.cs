/*
 * Query input for material calculation details, paged and sorted. It filters by item code and
 * name, item type, a count range, MCNO, unit code and parent calculation id.
 */
using System;
using Fentavan.SplitOrder.MaterialCalculations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationDetails
{
    public class GetMaterialCalculationDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public ItemType? ItemType { get; set; }

        /// <summary>
        /// The Cnt bounds are floats, matching the float Cnt on the detail.
        /// </summary>
        public float? CntMin { get; set; }
        public float? CntMax { get; set; }

        public string MCNO { get; set; }

        public string UnitCode { get; set; }

        public Guid? MaterialCalculationId { get; set; }
    }
}
