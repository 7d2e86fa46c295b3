/*
 * Carries the fields a client sends to create one edge record. DataAnnotations attributes set the
 * limits that validation checks before the values reach the rest of the program. The returned
 * shape is EngineerOrderEdgeDto, and EngineerOrderEdgeUpdateDto repeats these same limits for
 * changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderEdges
{
    public class EngineerOrderEdgeCreateDto
    {
        /// <summary>
        /// Required on a non-nullable float can never fail, because the value cannot be null. An
        /// omitted Contlen binds as 0 and passes. The same holds for every float and for the int
        /// marked Required below.
        /// </summary>
        [Required]
        public float Contlen { get; set; }

        [Required]
        public float EdgePrice { get; set; }

        [Required]
        public float EndAngle { get; set; }

        [Required]
        public float Height { get; set; }

        /// <summary>
        /// StringLength only caps the maximum length, so 81 characters would be rejected here. Null
        /// is accepted, so every string field may be left out.
        /// </summary>
        [StringLength(80)]
        public string KMSPRFCOLOR { get; set; }

        [Required]
        public float MatPrice { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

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
        /// Prfno is the only int in the class. Like the floats, its Required attribute cannot
        /// reject a missing value, which binds as 0.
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
        /// This field is nullable and has no attribute, so an edge can be created with no link to
        /// an item detail.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
