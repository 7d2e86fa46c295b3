/*
 * Carries the values for adding one order edge record, typed as float, int and string.
 * DataAnnotations attributes mark the required members and cap text lengths at between 2 and 100
 * characters. No string member is Required, so every text field may be left null.
 * CatalogProductOrderItemDetailId is the only nullable value and refers to an order item detail.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderEdges
{
    public class CatalogProductOrderEdgeCreateDto
    {
        /// <summary>
        /// Required never fails on a non-nullable float, so each float or int marked Required here
        /// arrives as 0 when omitted.
        /// </summary>
        [Required]
        public float Contlen { get; set; }

        [Required]
        public float EdgePrice { get; set; }

        [Required]
        public float EndAngle { get; set; }

        [Required]
        public float Height { get; set; }

        [Required]
        public float MatPrice { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// StringLength(2) admits at most two characters, and null still passes because
        /// StringLength ignores null.
        /// </summary>
        [StringLength(2)]
        public string PRFB { get; set; }

        [StringLength(32)]
        public string PRFBESTELLUNG { get; set; }

        [StringLength(100)]
        public string Prfcol1 { get; set; }

        [StringLength(100)]
        public string Prfcol2 { get; set; }

        [Required]
        public float Prfhgt { get; set; }

        [Required]
        public float Prfhgtfin { get; set; }

        [StringLength(100)]
        public string Prfid { get; set; }

        [Required]
        public float Prflen { get; set; }

        [StringLength(100)]
        public string Prfname { get; set; }

        /// <summary>
        /// Prfno is the only integer member.
        /// </summary>
        [Required]
        public int Prfno { get; set; }

        [StringLength(80)]
        public string PRFPRODUCER { get; set; }

        [Required]
        public float Prfthk { get; set; }

        [Required]
        public float Prfthkfin { get; set; }

        [StringLength(2)]
        public string Prfws { get; set; }

        [StringLength(80)]
        public string ProfilComment { get; set; }

        [StringLength(32)]
        public string ProfilOrderid { get; set; }

        [StringLength(32)]
        public string ProfilPrfcol { get; set; }

        [StringLength(32)]
        public string ProfilVpartMat { get; set; }

        [StringLength(10)]
        public string PTYPE { get; set; }

        [StringLength(32)]
        public string Renderp { get; set; }

        [StringLength(80)]
        public string SCPLUSSTAER { get; set; }

        [Required]
        public float StartAngle { get; set; }

        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
