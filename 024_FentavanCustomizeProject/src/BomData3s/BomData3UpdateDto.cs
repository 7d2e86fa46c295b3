/*
 * Holds the replacement values for a BomData3 record, with the same required fields and length
 * limits as the create input. Validation rejects a required string that is null, empty or
 * whitespace, and any string longer than its limit, so a 31-character OrderId fails
 * StringLength(30).
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomData3s
{
    public class BomData3UpdateDto
    {
        [Required]
        [StringLength(50)]
        public string ARTICLE_ID { get; set; }
        /// <summary>
        /// A float is never null, so [Required] on this field and the other float fields cannot
        /// reject anything: an omitted Cnt binds as 0 and passes.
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
        /// <summary>
        /// A nullable BomOrderId is the only order link. Unlike the create input there is no nested
        /// order object, so an update can point at an existing order but cannot describe a new one.
        /// </summary>
        public Guid? BomOrderId { get; set; }
    }
}
