/*
 * Input for updating a product line, with the same fields and limits as BomProductCreateDto. The
 * parent order can be given only through BomOrderId, and no nested order is accepted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomProducts
{
    public class BomProductUpdateDto
    {
        [StringLength(50)]
        public string ArtDescript1 { get; set; }
        [StringLength(255)]
        public string ArticlInfo1 { get; set; }
        [StringLength(255)]
        public string ArticlInfo2 { get; set; }
        [StringLength(255)]
        public string ArticlInfo3 { get; set; }
        [StringLength(255)]
        public string ArticlInfo4 { get; set; }
        [StringLength(255)]
        public string ArticlInfo5 { get; set; }
        /// <summary>
        /// CreatedTime is part of the update input, so every update carries a value for it; if
        /// omitted, it binds as DateTime.MinValue and still passes [Required].
        /// </summary>
        [Required]
        public DateTime CreatedTime { get; set; }
        [Required]
        [StringLength(50)]
        public string Groupname { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(50)]
        public string Posstr { get; set; }
        [Required]
        public int ProductCnt { get; set; }
        [StringLength(50)]
        public string ProductCode { get; set; }
        [Required]
        public float ProductDepth { get; set; }
        [Required]
        public float ProductHeight { get; set; }
        [StringLength(255)]
        public string ProductInfo2 { get; set; }
        [StringLength(255)]
        public string ProductInfo3 { get; set; }
        [StringLength(255)]
        public string ProductInfo4 { get; set; }
        [StringLength(255)]
        public string ProductInfo5 { get; set; }
        [Required]
        public int ProductType { get; set; }
        [Required]
        public float ProductWeight { get; set; }
        [Required]
        public float ProductWidth { get; set; }
        /// <summary>
        /// Optional Guid of the parent order; null passes validation.
        /// </summary>
        public Guid? BomOrderId { get; set; }
    }
}
