/*
 * Input for updating a part, with the same fields as PartCreateDto; here ErpCode is also capped at
 * 64 characters, while Describe, Unit and MainImages stay uncapped. BatchPartUpdateDto pairs one
 * of these with the Guid of the part it targets.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Parts
{
    public class PartUpdateDto
    {
        /// <summary>
        /// No field is Required, so null passes; StringLength checks length only when a value is
        /// present.
        /// </summary>
        [StringLength(64)]
        public string Name { get; set; }

        [StringLength(64)]
        public string Code { get; set; }

        [StringLength(64)]
        public string ErpCode { get; set; }

        [StringLength(64)]
        public string StockCode { get; set; }

        [StringLength(64)]
        public string WorkshopCode { get; set; }

        [StringLength(64)]
        public string FactoryCode { get; set; }

        /// <summary>
        /// Non-nullable numbers: an omitted Length, Width, Height, Count or Price arrives as 0 and
        /// cannot be told apart from an explicit zero.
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

        [StringLength(3000)]
        public string StructureDiagram { get; set; }

        /// <summary>
        /// Each Info slot is capped at 500 characters, as in the create input.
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
        /// Nullable, so null here is distinct from a supplied zero.
        /// </summary>
        public decimal? Number1 { get; set; }

        public decimal? Number2 { get; set; }

        public decimal? Number3 { get; set; }

        public decimal? Number4 { get; set; }

        public decimal? Number5 { get; set; }

        public int PartType { get; set; }

        public Guid? CatalogId { get; set; }
    }
}
