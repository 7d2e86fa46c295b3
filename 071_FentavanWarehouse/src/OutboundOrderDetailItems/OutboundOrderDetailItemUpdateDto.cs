/*
 * Update input for an outbound detail item that matches the create input field for field,
 * including its limits, so the same rules apply on both paths.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.OutboundOrderDetailItems
{
    public class OutboundOrderDetailItemUpdateDto
    {
        public decimal? Cnt { get; set; }
        [StringLength(80)]
        public string Code { get; set; }
        public decimal? Length { get; set; }
        [StringLength(150)]
        public string Name { get; set; }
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
        /// <summary>
        /// WHName is capped at 20 characters, the tightest text limit here, so a 21-character name
        /// fails.
        /// </summary>
        [StringLength(20)]
        public string WHName { get; set; }
        public decimal? Width { get; set; }

        public Guid? OutboundOrderDetailId { get; set; }
    }
}
