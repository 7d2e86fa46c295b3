/*
 * Defines the input for creating one catalog product row on a sales order, with limits checked by
 * data-annotation validation. [Required] rejects null or blank strings, while StringLength only
 * caps length, so a null DoorMaterial or Remark passes. Info1 to Info10 are ten free-text slots of
 * up to 3000 characters each.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderCatalogProducts
{
    public class SalesOrderCatalogProductCreateDto
    {
        /// <summary>
        /// Guid, decimal, bool and double are value types, so [Required] on them cannot tell an
        /// omitted field from its default; a missing SalesOrderId arrives as Guid.Empty and passes.
        /// </summary>
        [Required]
        public Guid SalesOrderId { get; set; }
        [Required]
        public Guid CatalogProductId { get; set; }
        [Required]
        public decimal BatchSize { get; set; }
        [Required]
        [StringLength(256)]
        public string Creator { get; set; }
        [StringLength(100)]
        public string DoorMaterial { get; set; }
        [Required]
        public bool IsEnable { get; set; }
        [Required]
        [StringLength(256)]
        public string LastModifier { get; set; }
        /// <summary>
        /// Must be non-blank and at most 250 characters; for example, a 251-character name fails
        /// validation.
        /// </summary>
        [Required]
        [StringLength(250)]
        public string LevelName { get; set; }
        [Required]
        [StringLength(30)]
        public string ProductCode { get; set; }
        [Required]
        public double ProductDepth { get; set; }
        [Required]
        public double ProductHeight { get; set; }
        [StringLength(500)]
        public string ProductImage { get; set; }
        [StringLength(100)]
        public string ProductMaterial { get; set; }
        [Required]
        [StringLength(100)]
        public string ProductName { get; set; }
        [StringLength(100)]
        public string ProductStyle { get; set; }
        [Required]
        public decimal ProductVersion { get; set; }
        [Required]
        public double ProductWidth { get; set; }
        [StringLength(2000)]
        public string Remark { get; set; }
        [StringLength(500)]
        public string SpecialRouting { get; set; }
        /// <summary>
        /// Nullable and without [Required], so a product can be created with no CatalogId at all.
        /// </summary>
        public Guid? CatalogId { get; set; }
        [StringLength(500)]
        public string Images { get; set; }
        [StringLength(3000)]
        public string Info1 { get; set; }
        [StringLength(3000)]
        public string Info2 { get; set; }
        [StringLength(3000)]
        public string Info3 { get; set; }
        [StringLength(3000)]
        public string Info4 { get; set; }
        [StringLength(3000)]
        public string Info5 { get; set; }
        [StringLength(3000)]
        public string Info6 { get; set; }
        [StringLength(3000)]
        public string Info7 { get; set; }
        [StringLength(3000)]
        public string Info8 { get; set; }
        [StringLength(3000)]
        public string Info9 { get; set; }
        [StringLength(3000)]
        public string Info10 { get; set; }
    }
}
