/*
 * Fields for creating one stock detail row; numbers start at 0 and IsEnable starts false when
 * omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockDetails
{
    public class StockDetailCreateDto
    {
        /// <summary>
        /// StringLength here only caps length; without Required, null and empty strings pass
        /// validation.
        /// </summary>
        [StringLength(100)]
        public string? ItemCode { get; set; } = null!;
        [StringLength(150)]
        public string? ItemName { get; set; } = null!;
        public decimal Price { get; set; } = 0;
        /// <summary>
        /// Preoccupancy is an int while the other quantities are decimal, so a reserved amount
        /// carries no fraction.
        /// </summary>
        public int Preoccupancy { get; set; } = 0;
        public decimal HandInventory { get; set; } = 0;
        public decimal PurchaseInventory { get; set; } = 0;
        public decimal InventoryNum { get; set; } = 0;
        [StringLength(30)]
        public string? Batch { get; set; } = null!;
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
