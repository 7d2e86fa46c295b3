/*
 * Query input for listing part records. ABP's PagedAndSortedResultRequestDto adds SkipCount,
 * MaxResultCount and Sorting, and the properties here add a free-text filter and per-field
 * criteria.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillCPartAndStripStandParts
{
    public class GetFillCPartAndStripStandPartsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialName { get; set; }
        /// <summary>
        /// The bounds are nullable so that an unset bound differs from a bound of 0. There are no
        /// criteria for the Info slots, Pictures, PlanFetchNo, OrderSelfId or Remark3.
        /// </summary>
        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }
        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }
        public float? ThkMin { get; set; }
        public float? ThkMax { get; set; }
        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }
        public string OrginalUPI { get; set; }
        public string UPI { get; set; }
        public PartType? PartType { get; set; }
        public string OrderId { get; set; }
    }
}
