/*
 * Input for editing a stock check detail line, with the same fields and length caps as the create
 * DTO and no required member.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.StockCheckDetails
{
    public class StockCheckDetailUpdateDto
    {
        [StringLength(30)]
        public string StockCheckCode { get; set; }
        [StringLength(100)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        /// <summary>
        /// Decimal has no null state, so a request that leaves one of these out binds zero.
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
        /// SerialNumber is the one string here with no StringLength cap.
        /// </summary>
        public virtual string SerialNumber { get; set; }
    }
}
