/*
 * Update fields for a stock detail row, with the same length caps as creation, but ItemCode,
 * ItemName and Batch are typed non-nullable. It carries no Id, so the row to change is named
 * outside it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.StockDetails
{
    public class StockDetailUpdateDto
    {
        [StringLength(100)]
        public string ItemCode { get; set; } = null!;
        [StringLength(150)]
        public string ItemName { get; set; } = null!;
        /// <summary>
        /// The numeric fields and IsEnable start at 0 and false, so an omitted value reads as 0 or
        /// false rather than as missing.
        /// </summary>
        public decimal Price { get; set; } = 0;
        public int Preoccupancy { get; set; } = 0;
        public decimal HandInventory { get; set; } = 0;
        public decimal PurchaseInventory { get; set; } = 0;
        public decimal InventoryNum { get; set; } = 0;
        [StringLength(30)]
        public string Batch { get; set; } = null!;
        public DateTime? StoreTime { get; set; }
        public bool IsEnable { get; set; } = false;
        public Guid? StockId { get; set; }
        public virtual string SerialNumber { get; set; } = null!;

        public virtual string WHCode { get; set; } = null!;

        public virtual string WHName { get; set; } = null!;
        public virtual string Remark { get; set; } = null!;
        public virtual string Specifications { get; set; } = null!;
    }
}
