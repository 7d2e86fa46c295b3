/*
 * Input for creating a catalog product: code and name, dimensions, materials, colours, images and
 * an optional catalog link. The [Required] strings (Creator, LastModifier, LevelName, ProductCode,
 * ProductName) reject null, empty and whitespace-only text when DataAnnotations validation runs.
 * [Required] on the decimal, double and bool fields has nothing to reject.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public class CatalogProductCreateDto
    {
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
        /// CatalogId is nullable, so a product can be created without a catalog.
        /// </summary>
        public Guid? CatalogId { get; set; }
        [StringLength(500)]
        public string Images { get; set; }
        [StringLength(100)]
        public string DoorColour { get; set; }
        [StringLength(100)]
        public string CabinetColour { get; set; }
        [StringLength(100)]
        public string DoorType { get; set; }
        [StringLength(200)]
        public string FCode { get; set; }
        [StringLength(30)]
        public string ParentOrderId { get; set; }
    }
}
