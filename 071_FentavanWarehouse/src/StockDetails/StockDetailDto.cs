/*
 * Read model for a stock detail row. The ABP base adds the Id and the creation and modification
 * audit fields, and no validation attributes apply.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockDetails
{
    public class StockDetailDto : AuditedEntityDto<Guid>
    {
        public string? ItemCode { get; set; } = null!;
        public string? ItemName { get; set; } = null!;
        public decimal Price { get; set; } = 0;
        public int Preoccupancy { get; set; } = 0;
        public decimal HandInventory { get; set; } = 0;
        public decimal PurchaseInventory { get; set; } = 0;
        public decimal InventoryNum { get; set; } = 0;
        public string? Batch { get; set; } = null!;
        public DateTime? StoreTime { get; set; }
        public bool IsEnable { get; set; } = false;
        public Guid? StockId { get; set; }
        public virtual string SerialNumber { get; set; } = null!;

        public virtual string WHCode { get; set; } = null!;

        public virtual string WHName { get; set; } = null!;
        /// <summary>
        /// ItemTypeDesc appears here but not in the create or update detail DTOs, so neither of
        /// them can set it.
        /// </summary>
        public virtual string ItemTypeDesc { get; set; } = null!;
        public virtual string Remark { get; set; } = null!;
        public virtual string Specifications { get; set; } = null!;
    }
}
