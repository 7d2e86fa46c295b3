/*
 * Holds replacement values for an existing order edge. It has the same members, length caps and
 * Required markers as the create DTO, and it has no Id member. Because the fields match one for
 * one, a change to either DTO's limits needs the same change in the other to keep create and
 * update consistent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderEdges
{
    public class CatalogProductOrderEdgeUpdateDto
    {
        /// <summary>
        /// Required has no effect on this float or the other numeric members here, because a value
        /// type cannot be null, so an omitted Contlen becomes 0 and passes.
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

        /// <summary>
        /// PTYPE accepts up to 10 characters. Longer input fails validation, while null or empty
        /// input passes.
        /// </summary>
        [StringLength(10)]
        public string PTYPE { get; set; }

        [StringLength(32)]
        public string Renderp { get; set; }

        [StringLength(80)]
        public string SCPLUSSTAER { get; set; }

        [Required]
        public float StartAngle { get; set; }

        /// <summary>
        /// Null leaves the edge without an item detail id.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
