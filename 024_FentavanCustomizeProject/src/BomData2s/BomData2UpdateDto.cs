/*
 * Input for updating a BomData2 record: CreatedTime, OrderId and PartId are required, and each
 * string has its own length cap of 16, 30, 50 or 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomData2s
{
    public class BomData2UpdateDto
    {
        /// <summary>
        /// CONTLEN and PRFNO are nullable, so both may be omitted, and no range is enforced on
        /// either.
        /// </summary>
        public float? CONTLEN { get; set; }

        /// <summary>
        /// As a non-nullable DateTime it always holds a value, so Required never fails here; an
        /// omitted value stays DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// Must be non-empty and at most 30 characters.
        /// </summary>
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

        /// <summary>
        /// Must be non-empty, with a tighter 16-character cap than OrderId.
        /// </summary>
        [Required]
        [StringLength(16)]
        public string PartId { get; set; }

        /// <summary>
        /// Optional nullable Guid with no validation attribute.
        /// </summary>
        public Guid? BomOrderId { get; set; }

    }
}
