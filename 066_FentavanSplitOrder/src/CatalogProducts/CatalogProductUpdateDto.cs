/*
 * Input for updating a catalog product, with the same fields and limits as the create input and no
 * Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public class CatalogProductUpdateDto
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
        /// <summary>
        /// LastModifier must be sent on every update: null, empty or whitespace-only text fails, as
        /// does anything over 256 characters.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string LastModifier { get; set; }
        [Required]
        [StringLength(250)]
        public string LevelName { get; set; }
        /// <summary>
        /// ProductCode must be 1 to 30 characters and not whitespace-only, so a 31-character code
        /// fails validation.
        /// </summary>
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
        public Guid? CatalogId { get; set; }
        [StringLength(500)]
        public string Images { get; set; }
        [StringLength(100)]
        public string DoorColour { get; set; }
        [StringLength(100)]
        public string CabinetColour { get; set; }
        [StringLength(100)]
        public string DoorType { get; set; }
        /// <summary>
        /// FCode allows up to 200 characters here, while the package and part-package inputs cap
        /// their FCode at 20.
        /// </summary>
        [StringLength(200)]
        public string FCode { get; set; }
        [StringLength(30)]
        public string ParentOrderId { get; set; }
    }
}
