/*
 * Returns one sales order detail line to callers, carrying the same fields as the create and
 * update DTOs but without their validation attributes. The AuditedEntityDto<Guid> base adds the Id
 * along with the creation and last-modification times and user ids. Nullable members report values
 * that were never set as null, while Sequence and Qty always carry a number.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.FileManagement;

namespace Fentavan.SalesOrder.SalesOrderDetails
{
    public class SalesOrderDetailDto : AuditedEntityDto<Guid>
    {
        public int Sequence { get; set; }
        /// <summary>
        /// This property is declared non-nullable but has no initializer, so a default-constructed
        /// DTO holds null here until mapping fills it.
        /// </summary>
        public string ProductCode { get; set; }
        public string? ProductName { get; set; }
        public float? Width { get; set; }
        public float? Height { get; set; }
        public float? Depth { get; set; }
        public float? Weight { get; set; }
        public int? ProductType { get; set; }
        public string? Description { get; set; }

        public string? StyleCode { get; set; }
        public string? StyleContent { get; set; }
        public string? Color { get; set; }
        public string? DoorType { get; set; }
        /// <summary>
        /// Qty is a plain float, so a line with no quantity reads as 0, not null.
        /// </summary>
        public float Qty { get; set; }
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
        public string? WorkShopCode { get; set; }
        public string? InventoryCode { get; set; }
        public string? DetailInfo1 { get; set; }
        public string? DetailInfo2 { get; set; }
        public string? DetailInfo3 { get; set; }
        public string? DetailInfo4 { get; set; }
        public string? DetailInfo5 { get; set; }
        public string? Remark { get; set; }
        public string? OrderId { get; set; }
        public string? UpLoadFile { get; set; }
        public string? OrderNo { get; set; }
        public string? ProductSpecification { get; set; }
        /// <summary>
        /// Length, like Width, Height and Depth, is float? here, while SalesOrderPartDto uses
        /// decimal? for its dimensions.
        /// </summary>
        public float? Length { get; set; }
        public string? FloorCabinet { get; set; }
        public string? EdgeBanding { get; set; }
        public string? OpeningDirection { get; set; }
        public string? DoorHandle { get; set; }
        public string? DoorHandleDirection { get; set; }
        public int? DoorHingeHoleNumber { get; set; }
        public bool? Straightener { get; set; }
        public string? ValuationMethod { get; set; }
        public string? BullionStyle { get; set; }
        public string? SalesOrderNo { get; set; }
        /// <summary>
        /// A nullable Guid link to the owning sales order, so a detail may have none.
        /// </summary>
        public Guid? SalesOrderId { get; set; }
    }
}
