/*
 * Paged, sorted query input for stock detail rows. It adds exact text fields, nullable Min and Max
 * bounds for price, reservation and three quantity kinds, and a store-time window.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockDetails
{
    public class GetStockDetailsInput : PagedAndSortedResultRequestDto
    {
        public string? FilterText { get; set; }

        /// <summary>
        /// Non-nullable text fields start null via null!, so an omitted value arrives as null.
        /// </summary>
        public string ItemCode { get; set; } = null!;
        public string ItemName { get; set; } = null!;
        public decimal? PriceMin { get; set; }
        public decimal? PriceMax { get; set; }
        public int? PreoccupancyMin { get; set; }
        public int? PreoccupancyMax { get; set; }
        public decimal? HandInventoryMin { get; set; }
        public decimal? HandInventoryMax { get; set; }
        public decimal? PurchaseInventoryMin { get; set; }
        public decimal? PurchaseInventoryMax { get; set; }
        public decimal? InventoryNumMin { get; set; }
        public decimal? InventoryNumMax { get; set; }
        public string Batch { get; set; } = null!;
        public DateTime? StoreTimeMin { get; set; }
        public DateTime? StoreTimeMax { get; set; }

        /// <summary>
        /// Both are nullable, so a query can leave the enable state and the parent stock unset.
        /// </summary>
        public bool? IsEnable { get; set; }
        public Guid? StockId { get; set; }

        public virtual string SerialNumber { get; set; } = null!;

        public virtual string WHCode { get; set; } = null!;

        public virtual string WHName { get; set; } = null!;
    }
}
