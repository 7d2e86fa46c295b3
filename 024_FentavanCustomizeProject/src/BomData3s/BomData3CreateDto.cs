/*
 * Defines the input for creating one BomData3 record, checked by DataAnnotations. Required strings
 * must not be null, empty or whitespace, and every bounded string must fit its limit, so a
 * 17-character PartId fails the limit of 16. The record links to an order by a nullable BomOrderId
 * or by a nested BomOrderCreateDto, and neither is required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomData3s
{
    public class BomData3CreateDto
    {
        [Required]
        [StringLength(50)]
        public string ARTICLE_ID { get; set; }
        /// <summary>
        /// Cnt and the other float fields are value types, so [Required] always passes for them,
        /// and a value left out of the request arrives as 0.
        /// </summary>
        [Required]
        public float Cnt { get; set; }
        [Required]
        [StringLength(255)]
        public string Color { get; set; }
        [Required]
        [StringLength(255)]
        public string CONID { get; set; }
        [Required]
        public float CONTYPE { get; set; }
        [Required]
        public float COST_1 { get; set; }
        /// <summary>
        /// CostType, Info1 to Info10 and PriceIndex are optional, because StringLength accepts null
        /// and only limits length when a value is given.
        /// </summary>
        [StringLength(20)]
        public string CostType { get; set; }
        [StringLength(80)]
        public string Info1 { get; set; }
        [StringLength(80)]
        public string Info10 { get; set; }
        [StringLength(80)]
        public string Info2 { get; set; }
        [StringLength(80)]
        public string Info3 { get; set; }
        [StringLength(80)]
        public string Info4 { get; set; }
        [StringLength(80)]
        public string Info5 { get; set; }
        [StringLength(80)]
        public string Info6 { get; set; }
        [StringLength(80)]
        public string Info7 { get; set; }
        [StringLength(80)]
        public string Info8 { get; set; }
        [StringLength(80)]
        public string Info9 { get; set; }
        [Required]
        public float LENGTH { get; set; }
        [Required]
        [StringLength(255)]
        public string NAME { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(16)]
        public string PartId { get; set; }
        [StringLength(20)]
        public string PriceIndex { get; set; }
        [Required]
        [StringLength(255)]
        public string Spec { get; set; }
        [Required]
        public float THK { get; set; }
        [Required]
        public float WIDTH { get; set; }
        [Required]
        [StringLength(16)]
        public string TempPartId { get; set; }
        public Guid? BomOrderId { get; set; }
        public BomOrders.BomOrderCreateDto BomOrderCreateDto { get; set; }
    }
}
