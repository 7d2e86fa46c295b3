/*
 * Update fields for a stock log entry that mirror the create DTO, except that StockHandler is
 * nullable; it has no Id of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.StockLogs
{
    public class StockLogUpdateDto
    {
        [Required]
        public Guid StockId { get; set; }

        [StringLength(100)]
        public string ItemCode { get; set; } = null!;
        [StringLength(150)]
        public string ItemName { get; set; } = null!;

        [StringLength(30)]
        public string OrderId { get; set; } = null!;

        public int OrderType { get; set; }

        [StringLength(256)]
        public string? StockHandler { get; set; } = null!;

        /// <summary>
        /// The amount is not derived from Cnt and Price here.
        /// </summary>
        public decimal Cnt { get; set; }
        public decimal Price { get; set; }
        public decimal AmountOfmoney { get; set; }

        public virtual string Remark { get; set; } = null!;
    }
}
