/*
 * Input shape for creating one sales order part, with data-annotation limits on most strings. When
 * it is passed to an ABP application service, those limits are checked before the method body
 * runs, and a violation fails the whole call. Numeric fields are mostly nullable, so leaving them
 * out stores no value. The value-typed fields fall back to their defaults instead.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderParts
{
    public class SalesOrderPartCreateDto 
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and StringLength caps the name at
        /// 64 characters.
        /// </summary>
        [StringLength(64)]
        [Required]
        public string Name { get; set; }

        [StringLength(3000)]
        public string Images { get; set; }
        [StringLength(3000)]
        public string MainImages { get; set; }
        [StringLength(3000)]
        public string StructureDiagram { get; set; }

        /// <summary>
        /// The four code fields each accept up to 64 characters and may be left null.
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
        public string Rule { get; set; }

        [StringLength(64)]
        public string Color { get; set; }
        [StringLength(64)]
        public string Code { get; set; }
        /// <summary>
        /// The dimensions are optional decimals and are kept apart from the free-text Size string.
        /// Nothing in this type keeps the two consistent.
        /// </summary>
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        [StringLength(300)]
        public string Size { get; set; }
        [StringLength(3000)]
        public string Describe { get; set; }
        [StringLength(3000)]
        public string Remark { get; set; }
        [StringLength(300)]
        public string Inventory { get; set; }
        [StringLength(64)]
        public string Unit { get; set; }
        /// <summary>
        /// Price is a non-nullable decimal, so an omitted value becomes 0 rather than being
        /// rejected.
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// OtherUrl has no StringLength, so only downstream storage limits its length.
        /// </summary>
        public string OtherUrl { get; set; }
        /// <summary>
        /// Info1 through Info10 are each capped at 500 characters.
        /// </summary>
        [StringLength(500)]
        public string Info1 { get; set; }
        [StringLength(500)]
        public string Info2 { get; set; }
        [StringLength(500)]
        public string Info3 { get; set; }
        [StringLength(500)]
        public string Info4 { get; set; }
        [StringLength(500)]
        public string Info5 { get; set; }
        [StringLength(500)]
        public string Info6 { get; set; }
        [StringLength(500)]
        public string Info7 { get; set; }
        [StringLength(500)]
        public string Info8 { get; set; }
        [StringLength(500)]
        public string Info9 { get; set; }
        [StringLength(500)]
        public string Info10 { get; set; }
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
        /// <summary>
        /// An omitted Count becomes 0, because int has no null state.
        /// </summary>
        public int Count { get; set; }


        /// <summary>
        /// The parent product link is optional, so a part can be created without it.
        /// </summary>
        public Guid? SalesOrderProductId { get; set; }

        /// <summary>
        /// There is no Required here, so a missing order id passes validation as Guid.Empty.
        /// </summary>
        public Guid SalesOrderId { get; set; }
    }
}
