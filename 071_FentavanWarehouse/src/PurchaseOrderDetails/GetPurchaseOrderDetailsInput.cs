/*
 * Carries the query for listing purchase order details. ABP's PagedAndSortedResultRequestDto
 * supplies paging and sorting, and the other properties are filter values: text filters are plain
 * strings, numeric bounds come as nullable Min and Max pairs, and a query can also name an order
 * number, a parent order or a raw material id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PurchaseOrderDetails
{
    public class GetPurchaseOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        /// <summary>
        /// Each bound is nullable, so a caller can give only a lower bound, only an upper one, or
        /// neither.
        /// </summary>
        public decimal? LengMin { get; set; }
        public decimal? LengMax { get; set; }

        public decimal? PerPackageQuantityMin { get; set; }
        public decimal? PerPackageQuantityMax { get; set; }

        public decimal? PriceMin { get; set; }
        public decimal? PriceMax { get; set; }

        public decimal? PurchaseHandInventoryMin { get; set; }
        public decimal? PurchaseHandInventoryMax { get; set; }

        public decimal? Quantity1Min { get; set; }
        public decimal? Quantity1Max { get; set; }

        public decimal? Quantity2Min { get; set; }
        public decimal? Quantity2Max { get; set; }

        public string Remark { get; set; }

        public decimal? ThkMin { get; set; }
        public decimal? ThkMax { get; set; }

        public string Unit1 { get; set; }
        public string Unit2 { get; set; }

        public decimal? UnitPriceMin { get; set; }
        public decimal? UnitPriceMax { get; set; }

        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }
        public string PONumber { get; set; }
        public Guid? PurchaseOrderId { get; set; }
        public Guid? RawMaterialId { get; set; }
        public int? CompleteStatus { get; set; }
        /// <summary>
        /// Unlike the nullable CompleteStatus, IsClose is a plain bool, so an omitted value arrives
        /// as false.
        /// </summary>
        public bool IsClose { get; set; }
    }
}
