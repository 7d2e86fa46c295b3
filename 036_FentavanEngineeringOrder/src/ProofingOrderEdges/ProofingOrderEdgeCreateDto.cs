/*
 * Carries the fields a client sends to create a proofing order edge: profile measures, angles and
 * prices as floats, and profile codes and names as strings with length limits. Under
 * data-annotation validation, each [StringLength] caps a string's length and lets null pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderEdges
{
    /// <summary>
    /// Create input of a proofing order edge, with the limits of its standard order twin.
    /// </summary>
    public class ProofingOrderEdgeCreateDto
    {
        /// <summary>
        /// Every [Required] field in this class is a non-nullable float or int, so an omitted value
        /// arrives as 0 and still meets the attribute.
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
        /// <summary>
        /// OrderId allows 30 characters, while PRFBESTELLUNG and the Profil* codes allow 32.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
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
        [Required]
        public int Prfno { get; set; }
        [StringLength(80)]
        public string PRFPRODUCER { get; set; }
        [Required]
        public float Prfthk { get; set; }
        [Required]
        public float Prfthkfin { get; set; }
        /// <summary>
        /// Prfws, PRFB and PRFP each allow at most 2 characters, so a longer value fails
        /// validation.
        /// </summary>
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
        [StringLength(80)]
        public string SCPLUSSTAER { get; set; }
        [Required]
        public float StartAngle { get; set; }
        [StringLength(32)]
        public string Renderp { get; set; }
        [StringLength(2)]
        public string PRFB { get; set; }
        [StringLength(2)]
        public string PRFP { get; set; }
        [StringLength(80)]
        public string KMSPRFCOLOR { get; set; }
        /// <summary>
        /// ProofingOrderItemDetailId is a nullable Guid and AssemblyId is a string with no length
        /// limit; neither carries an attribute, so null passes for both.
        /// </summary>
        public Guid? ProofingOrderItemDetailId { get; set; }
        public string AssemblyId { get; set; }
    }
}
