/*
 * Carries the fields for creating one sales order detail line, with data-annotation limits that
 * validation checks before the values are used. ProductCode is the only required member. The other
 * strings are nullable and bounded by StringLength, which lets null through. Sequence and Qty are
 * non-nullable value types, so an omitted value arrives as 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderDetails
{
    public class SalesOrderDetailCreateDto
    {
        public int Sequence { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and StringLength(30) rejects
        /// anything longer than 30 characters, so a 31-character code fails while a 30-character
        /// one passes.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ProductCode { get; set; }
        [StringLength(50)]
        public string? ProductName { get; set; }
        public float? Width { get; set; }
        public float? Height { get; set; }
        public float? Depth { get; set; }
        public float? Weight { get; set; }
        public int? ProductType { get; set; }
        [StringLength(300)]
        public string? Description { get; set; }
        [StringLength(255)]
        public string? StyleCode { get; set; }
        [StringLength(255)]
        public string? StyleContent { get; set; }
        [StringLength(50)]
        public string? Color { get; set; }
        [StringLength(50)]
        public string? DoorType { get; set; }
        /// <summary>
        /// Qty has no Required attribute and is a non-nullable float, so a request without Qty
        /// yields 0 rather than a validation error.
        /// </summary>
        public float Qty { get; set; }
        /// <summary>
        /// Prices and discounts are decimal? with no range attribute, so zero or negative values
        /// pass validation.
        /// </summary>
        public decimal? SellDiscount { get; set; }
        public decimal? CostDiscount { get; set; }
        public decimal? Price { get; set; }
        public decimal? IntegratedSellPrice { get; set; }
        public decimal? SellPrice { get; set; }
        public decimal? SumPrice { get; set; }
        public decimal? SumIntegratedSellPrice { get; set; }
        public decimal? SumSellPrice { get; set; }
        public decimal? Discount { get; set; }
        public decimal? UserPrice { get; set; }
        public float? PgCnt { get; set; }
        [StringLength(50)]
        public string? WorkShopCode { get; set; }
        [StringLength(50)]
        public string? InventoryCode { get; set; }
        [StringLength(300)]
        public string? DetailInfo1 { get; set; }
        [StringLength(300)]
        public string? DetailInfo2 { get; set; }
        [StringLength(300)]
        public string? DetailInfo3 { get; set; }
        [StringLength(300)]
        public string? DetailInfo4 { get; set; }
        [StringLength(300)]
        public string? DetailInfo5 { get; set; }
        /// <summary>
        /// This is the widest limit in this DTO: up to 10000 characters, against 300 for
        /// Description and each DetailInfo slot.
        /// </summary>
        [StringLength(10000)]
        public string? Remark { get; set; }
        [StringLength(30)]
        public string? OrderId { get; set; }
        [StringLength(255)]
        public string? UpLoadFile { get; set; }
        [StringLength(30)]
        public string? OrderNo { get; set; }
        [StringLength(30)]
        public string? ProductSpecification { get; set; }
        public float? Length { get; set; }
        [StringLength(20)]
        public string? FloorCabinet { get; set; }
        [StringLength(20)]
        public string? EdgeBanding { get; set; }
        [StringLength(20)]
        public string? OpeningDirection { get; set; }
        [StringLength(30)]
        public string? DoorHandle { get; set; }
        [StringLength(20)]
        public string? DoorHandleDirection { get; set; }
        public int? DoorHingeHoleNumber { get; set; }
        /// <summary>
        /// Nullable, so unset stays distinct from false.
        /// </summary>
        public bool? Straightener { get; set; }
        [StringLength(20)]
        public string? ValuationMethod { get; set; }
        [StringLength(30)]
        public string? BullionStyle { get; set; }
        [StringLength(30)]
        public string? SalesOrderNo { get; set; }
        /// <summary>
        /// Optional here, so a detail line can be created without a sales order Guid.
        /// </summary>
        public Guid? SalesOrderId { get; set; }
    }
}
