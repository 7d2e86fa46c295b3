/*
 * Input for creating one product line of an order, validated by data annotations. It links to its
 * order either by the nullable BomOrderId or by a nested BomOrderCreateDto, whose Products
 * collection holds this type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.CustomizeProject.BomOrders;

namespace Fentavan.CustomizeProject.BomProducts
{
    public class BomProductCreateDto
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
        /// CreatedTime is a non-nullable DateTime, so [Required] is always met; an omitted value
        /// binds as DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// Groupname, OrderId and Posstr must be non-empty, while the info and description strings
        /// are optional and only length-capped.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Groupname { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(50)]
        public string Posstr { get; set; }
        /// <summary>
        /// ProductCnt, ProductType and the depth, height, weight and width floats bind as 0 when
        /// omitted and still pass validation.
        /// </summary>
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
        public Guid? BomOrderId { get; set; }
        public BomOrderCreateDto BomOrderCreateDto { get; set; }
    }
}
