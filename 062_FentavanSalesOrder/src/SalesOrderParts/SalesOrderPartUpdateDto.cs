/*
 * Carries the editable fields of one sales order part with StringLength limits. Names, codes,
 * color and unit allow 64 characters, Size and Inventory 300, and each Info slot 500. Images, main
 * images, structure diagram, rule, description and remark allow 3000. Unlike SalesOrderPartDto, it
 * has no OrderId or Sequence, and OtherUrl has no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderParts
{
    public class SalesOrderPartUpdateDto
    {
        /// <summary>
        /// Nullable, so a part may be sent with no Id.
        /// </summary>
        public Guid? Id { get; set; }
        [StringLength(64)]
        public string? Name { get; set; }
        [StringLength(3000)]
        public string? Images { get; set; }
        [StringLength(3000)]
        public string? MainImages { get; set; }
        [StringLength(3000)]
        public string? StructureDiagram { get; set; }
        /// <summary>
        /// StringLength(64) lets null through, so without a Required attribute this code may arrive
        /// null. A 65-character code fails validation.
        /// </summary>
        [StringLength(64)]
        public string ErpCode { get; set; }
        [StringLength(64)]
        public string StockCode { get; set; }
        [StringLength(64)]
        public string WorkshopCode { get; set; }
        [StringLength(64)]
        public string FactoryCode { get; set; }
        [StringLength(3000)]
        public string? Rule { get; set; }
        [StringLength(64)]
        public string? Color { get; set; }
        [StringLength(64)]
        public string? Code { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        [StringLength(300)]
        public string? Size { get; set; }
        [StringLength(3000)]
        public string? Describe { get; set; }
        [StringLength(3000)]
        public string? Remark { get; set; }
        [StringLength(300)]
        public string? Inventory { get; set; }
        [StringLength(64)]
        public string Unit { get; set; }
        /// <summary>
        /// Price is a decimal with no range check, so 0 or a negative price passes validation.
        /// </summary>
        public decimal Price { get; set; }
        public string? OtherUrl { get; set; }
        [StringLength(500)]
        public string? Info1 { get; set; }
        [StringLength(500)]
        public string? Info2 { get; set; }
        [StringLength(500)]
        public string? Info3 { get; set; }
        [StringLength(500)]
        public string? Info4 { get; set; }
        [StringLength(500)]
        public string? Info5 { get; set; }
        [StringLength(500)]
        public string? Info6 { get; set; }
        [StringLength(500)]
        public string? Info7 { get; set; }
        [StringLength(500)]
        public string? Info8 { get; set; }
        [StringLength(500)]
        public string? Info9 { get; set; }
        [StringLength(500)]
        public string? Info10 { get; set; }
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
        /// <summary>
        /// A non-nullable int, so an omitted count binds to 0.
        /// </summary>
        public int Count { get; set; }
        public Guid? SalesOrderProductId { get; set; }
        /// <summary>
        /// SalesOrderId is a non-nullable Guid, while SalesOrderProductId above it may be null.
        /// </summary>
        public Guid SalesOrderId { get; set; }
    }
}
