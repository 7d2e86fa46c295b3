/*
 * Describes one part of a sales order as returned to callers, with its images, codes, sizes, price
 * and count. Each part is linked to a sales order and optionally to one of its products. The
 * EntityDto<Guid> base adds only the Id. Info1 to Info10 and Number1 to Number5 are unnamed text
 * and decimal slots whose meaning is not set here.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderParts
{
    public class SalesOrderPartDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string? Name { get; set; }
        public string? Images { get; set; }
        public string? MainImages { get; set; }
        public string? StructureDiagram { get; set; }
        public int Sequence { get; set; }
        public string? ErpCode { get; set; }
        public string? StockCode { get; set; }
        public string? WorkshopCode { get; set; }
        public string? FactoryCode { get; set; }
        public string? Rule { get; set; }
        public string? Color { get; set; }
        public string? Code { get; set; }
        /// <summary>
        /// The dimensions are decimal? here, unlike the float? sizes on SalesOrderDetailDto, and
        /// sit beside the free-text Size string.
        /// </summary>
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public string? Size { get; set; }
        public string? Describe { get; set; }
        public string? Remark { get; set; }
        public string? Inventory { get; set; }
        public string? Unit { get; set; }
        /// <summary>
        /// Price and Count are non-nullable, so a part with neither set reads as 0 for both.
        /// </summary>
        public decimal Price { get; set; }
        public string? OtherUrl { get; set; }
        public string? Info1 { get; set; }
        public string? Info2 { get; set; }
        public string? Info3 { get; set; }
        public string? Info4 { get; set; }
        public string? Info5 { get; set; }
        public string? Info6 { get; set; }
        public string? Info7 { get; set; }
        public string? Info8 { get; set; }
        public string? Info9 { get; set; }
        public string? Info10 { get; set; }
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
        public int Count { get; set; }
        public Guid? SalesOrderProductId { get; set; }
        public Guid SalesOrderId { get; set; }
    }
}
