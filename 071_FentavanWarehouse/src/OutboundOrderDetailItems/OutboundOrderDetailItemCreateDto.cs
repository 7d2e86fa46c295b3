/*
 * Create input for an outbound detail item, linked to a stock detail and an outbound detail by
 * nullable ids, with nullable measures and length-limited text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.OutboundOrderDetailItems
{
    public class OutboundOrderDetailItemCreateDto
    {
        public decimal? Cnt { get; set; }
        [StringLength(80)]
        public string Code { get; set; }
        public decimal? Length { get; set; }
        [StringLength(150)]
        public string Name { get; set; }
        /// <summary>
        /// Required makes OutboundOrderNum the only mandatory field: null, empty or whitespace-only
        /// text fails, as does text over 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string OutboundOrderNum { get; set; }
        [StringLength(30)]
        public string PlanNo { get; set; }
        [StringLength(150)]
        public string Specifications { get; set; }
        public Guid? StockDetailId { get; set; }
        public decimal? Thk { get; set; }
        [StringLength(100)]
        public string Unit { get; set; }
        [StringLength(20)]
        public string WHName { get; set; }
        public decimal? Width { get; set; }

        public Guid? OutboundOrderDetailId { get; set; }
    }
}
