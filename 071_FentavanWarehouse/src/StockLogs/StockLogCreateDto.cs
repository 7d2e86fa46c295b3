/*
 * Fields for recording one stock movement against a parent stock, with length caps on the text
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockLogs
{
    public class StockLogCreateDto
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
        public string StockHandler { get; set; } = null!;

        /// <summary>
        /// Count, price and amount are set independently; nothing here derives the amount from
        /// count times price.
        /// </summary>
        public decimal Cnt { get; set; }
        public decimal Price { get; set; }
        public decimal AmountOfmoney { get; set; }

        public virtual string Remark { get; set; } = null!;
    }
}
