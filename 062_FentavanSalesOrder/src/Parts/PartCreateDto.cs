/*
 * Input for creating a part: codes, dimensions, price, descriptive text, ten Info slots, five
 * optional numbers, a type code and an optional catalog Guid. StringLength caps most text;
 * Describe, Unit, MainImages and ErpCode are uncapped here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Parts
{
    public class PartCreateDto
    {
        [StringLength(64)]
        public string Name { get; set; }

        [StringLength(64)]
        public string Code { get; set; }

        public string ErpCode { get; set; }

        [StringLength(64)]
        public string StockCode { get; set; }

        [StringLength(64)]
        public string WorkshopCode { get; set; }

        [StringLength(64)]
        public string FactoryCode { get; set; }

        /// <summary>
        /// Length, Width, Height, Count and Price are non-nullable, so an omitted value arrives as
        /// zero, not null.
        /// </summary>
        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public int Count { get; set; }

        [StringLength(300)]
        public string Size { get; set; }

        public string Describe { get; set; }

        [StringLength(64)]
        public string Color { get; set; }

        public string Unit { get; set; }

        public decimal Price { get; set; }

        public bool IsEnable { get; set; }

        public string MainImages { get; set; }

        /// <summary>
        /// At 3000 characters, the largest cap in this input.
        /// </summary>
        [StringLength(3000)]
        public string StructureDiagram { get; set; }

        /// <summary>
        /// Each of Info1 to Info10 is capped at 500 characters; null passes since none is Required.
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

        /// <summary>
        /// Number1 to Number5 are nullable, so an unset value stays distinct from zero.
        /// </summary>
        public decimal? Number1 { get; set; }

        public decimal? Number2 { get; set; }

        public decimal? Number3 { get; set; }

        public decimal? Number4 { get; set; }

        public decimal? Number5 { get; set; }

        /// <summary>
        /// Plain int with no range check: any integer value passes validation.
        /// </summary>
        public int PartType { get; set; }

        public Guid? CatalogId { get; set; }
    }
}
