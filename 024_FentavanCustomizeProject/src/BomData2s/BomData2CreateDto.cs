/*
 * Defines the input for creating one BomData2 record, checked through DataAnnotations: OrderId,
 * PartId and CreatedTime are marked required, and most strings carry a maximum length. The order
 * link can come as a nullable BomOrderId or as a nested BomOrderCreateDto, and neither is
 * required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomData2s
{
    public class BomData2CreateDto
    {
        public float? CONTLEN { get; set; }
        /// <summary>
        /// CreatedTime is a non-nullable DateTime, so [Required] cannot fail on it, and an omitted
        /// value arrives as DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime CreatedTime { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(16)]
        public string PRFB { get; set; }
        [StringLength(50)]
        public string PrfCode { get; set; }
        [StringLength(100)]
        public string PRFCOL1 { get; set; }
        [StringLength(100)]
        public string PRFCOL2 { get; set; }
        [StringLength(16)]
        public string PRFHGT { get; set; }
        [StringLength(16)]
        public string PRFHGTFIN { get; set; }
        [StringLength(100)]
        public string PRFID { get; set; }
        [StringLength(16)]
        public string PRFLEN { get; set; }
        [StringLength(100)]
        public string PRFNAME { get; set; }
        public int? PRFNO { get; set; }
        [StringLength(16)]
        public string PRFP { get; set; }
        [StringLength(16)]
        public string PRFTHK { get; set; }
        [StringLength(16)]
        public string PTYPE { get; set; }
        [Required]
        [StringLength(16)]
        public string PartId { get; set; }
        public Guid? BomOrderId { get; set; }
        public BomOrders.BomOrderCreateDto BomOrderCreateDto { get; set; }
    }
}
