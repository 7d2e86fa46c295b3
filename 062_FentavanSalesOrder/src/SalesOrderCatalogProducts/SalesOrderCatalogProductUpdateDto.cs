/*
 * Input for editing a sales-order catalog product: codes, names, dimensions, materials, version,
 * images, routing, catalog and ten free-text fields. Required strings such as ProductCode reject
 * null, empty and whitespace-only values, and StringLength caps every string, so a 31-character
 * ProductCode fails validation. The caller supplies Creator and LastModifier here as plain
 * strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Data;

namespace Fentavan.SalesOrder.SalesOrderCatalogProducts
{
    public class SalesOrderCatalogProductUpdateDto
    {
        /// <summary>
        /// On value-type properties such as BatchSize, IsEnable and the dimensions, Required is met
        /// whatever the request holds, because an omitted value becomes 0 or false.
        /// </summary>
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
        [Required]
        [StringLength(250)]
        public string LevelName { get; set; }
        [Required]
        [StringLength(30)]
        public string ProductCode { get; set; }
        /// <summary>
        /// The three dimensions are double here, whereas the product DTOs use decimal for Length,
        /// Width and Height.
        /// </summary>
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
        public Guid? CatalogId { get; set; }
        [StringLength(500)]
        public string Images { get; set; }
        /// <summary>
        /// These ten Info fields allow 3000 characters each, compared with 500 in the product DTOs.
        /// </summary>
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
