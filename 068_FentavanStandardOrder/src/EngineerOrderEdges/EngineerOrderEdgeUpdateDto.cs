/*
 * Carries the fields a client sends to change an edge record. Each attribute matches
 * EngineerOrderEdgeCreateDto, so a limit changed in one class needs the same change in the other,
 * or create and update will accept different data. There is no Id property, so the record to
 * change must be identified outside this object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderEdges
{
    public class EngineerOrderEdgeUpdateDto
    {
        /// <summary>
        /// As in the create input, Required on a float cannot fail. A missing value binds as 0
        /// instead of being rejected.
        /// </summary>
        [Required]
        public float Contlen { get; set; }

        [Required]
        public float EdgePrice { get; set; }

        [Required]
        public float EndAngle { get; set; }

        [Required]
        public float Height { get; set; }

        [StringLength(80)]
        public string KMSPRFCOLOR { get; set; }

        [Required]
        public float MatPrice { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// A limit of 2 rejects "ABC" but accepts "AB", "" and null, because StringLength does not
        /// reject null.
        /// </summary>
        [StringLength(2)]
        public string PRFB { get; set; }

        [StringLength(32)]
        public string PRFBESTELLUNG { get; set; }

        [StringLength(64)]
        public string Prfcol1 { get; set; }

        [StringLength(64)]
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
        /// Required does not stop an omitted Prfno, which binds as 0.
        /// </summary>
        [Required]
        public int Prfno { get; set; }

        [StringLength(2)]
        public string PRFP { get; set; }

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
        /// <summary>
        /// This field has no attribute, so null is accepted and the update can carry no item detail
        /// link.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
