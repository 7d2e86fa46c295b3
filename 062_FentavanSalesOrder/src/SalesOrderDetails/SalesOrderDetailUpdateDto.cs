/*
 * Carries the editable fields of one sales order detail line, with the same members and the same
 * StringLength limits as SalesOrderDetailCreateDto. It holds no Id, so the line being changed is
 * identified outside this body. Omitted nullable members arrive as null, and an omitted Sequence
 * or Qty arrives as 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderDetails
{
    public class SalesOrderDetailUpdateDto
    {
        public int Sequence { get; set; }
        /// <summary>
        /// Required is combined with StringLength(30) here: a null, blank or longer-than-30 code
        /// fails validation, so every update must resend the product code.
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
        /// Qty is non-nullable and has no Required attribute, so leaving it out of the request
        /// binds it to 0.
        /// </summary>
        public float Qty { get; set; }
        public decimal? SellDiscount { get; set; }
        public decimal? CostDiscount { get; set; }
        /// <summary>
        /// The price fields are decimal? without range checks, so zero and negative amounts pass.
        /// </summary>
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
        /// Remark allows up to 10000 characters, far above the 300 allowed for Description and each
        /// DetailInfo slot.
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
        /// <summary>
        /// Length has no bound attribute, so as a float? it admits any value, including negative
        /// ones.
        /// </summary>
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
        /// <summary>
        /// A nullable int with no Range attribute, so any int value or null passes validation.
        /// </summary>
        public int? DoorHingeHoleNumber { get; set; }
        public bool? Straightener { get; set; }
        [StringLength(20)]
        public string? ValuationMethod { get; set; }
        [StringLength(30)]
        public string? BullionStyle { get; set; }
        [StringLength(30)]
        public string? SalesOrderNo { get; set; }
        /// <summary>
        /// An optional Guid, so an update body may leave the owning sales order unset.
        /// </summary>
        public Guid? SalesOrderId { get; set; }
    }
}
