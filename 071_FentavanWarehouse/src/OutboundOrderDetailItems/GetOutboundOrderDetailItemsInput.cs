/*
 * Paged, sorted query input for outbound detail items, with text filters, nullable Min/Max bounds
 * for count, length, thickness and width, and optional stock detail and outbound detail ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.OutboundOrderDetailItems
{
    public class GetOutboundOrderDetailItemsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// The bounds are nullable decimals, so one side of a range, such as only a CntMin of 5,
        /// can be given alone.
        /// </summary>
        public decimal? CntMin { get; set; }
        public decimal? CntMax { get; set; }
        public string Code { get; set; }
        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }
        public string Name { get; set; }
        public string OutboundOrderNum { get; set; }
        public string PlanNo { get; set; }
        public string Specifications { get; set; }
        public Guid? StockDetailId { get; set; }
        public decimal? ThkMin { get; set; }
        public decimal? ThkMax { get; set; }
        public string Unit { get; set; }
        public string WHName { get; set; }
        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }

        public Guid? OutboundOrderDetailId { get; set; }
    }
}
