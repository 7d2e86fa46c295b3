/*
 * Input for creating a stock check detail line. Its strings are length-capped and none is
 * required. The quantity and money fields are non-nullable decimals, so an omitted one arrives as
 * zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.StockCheckDetails
{
    public class StockCheckDetailCreateDto
    {
        [StringLength(30)]
        public string StockCheckCode { get; set; }
        [StringLength(100)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        /// <summary>
        /// No range attributes apply, so any decimal, negatives included, is accepted.
        /// </summary>
        public decimal InventoryNum { get; set; }
        [StringLength(100)]
        public string ItemTypeDesc { get; set; }
        public decimal AmountOfmoney { get; set; }
        public decimal Price { get; set; }
        public decimal DifferenceNum { get; set; }
        public decimal DifferencePice { get; set; }
        [StringLength(100)]
        public string Reason { get; set; }
        [StringLength(100)]
        public string ProcessingScheme { get; set; }
        public DateTime? StockCheckDate { get; set; }
        public Guid? StockId { get; set; }
        public virtual decimal StockCheckNum { get; set; }
        /// <summary>
        /// SerialNumber is the one string here with no length attribute.
        /// </summary>
        public virtual string SerialNumber { get; set; }
    }
}
