/*
 * Holds the edge-profile data of one proofing order item detail as flat numbered columns instead
 * of a collection. There are four PRFBESTELLUNG and four PRFPRODUCER slots, twelve each of Prfid,
 * Prfname, ProfilComment and ProfilOrderid, and twenty-four each of PrfThk and Scplusstaer.
 * Properties are declared in alphabetical order, so Prfid10 to Prfid12 sit between Prfid1 and
 * Prfid2; slot n of one group lines up with slot n of another only by its number.
 * ProofingOrderItemDetailCreateDto carries one instance in its
 * ProofingOrderItemDetailEdgeCreateDto property. The string caps apply only when data-annotation
 * validation runs on the object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailEdges
{
    /// <summary>
    /// Create input of a proofing order item detail's edges.
    /// </summary>
    public class ProofingOrderItemDetailEdgeCreateDto
    {
        /// <summary>
        /// OrderId is capped at 30 characters, the same cap the hole, machine cam and item detail
        /// create inputs use. It is optional here.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// There are four slots of up to 32 characters each. StringLength accepts null and empty,
        /// so unused slots can stay null; only text longer than 32 characters is rejected.
        /// </summary>
        [StringLength(32)]
        public string PRFBESTELLUNG1 { get; set; }
        [StringLength(32)]
        public string PRFBESTELLUNG2 { get; set; }
        [StringLength(32)]
        public string PRFBESTELLUNG3 { get; set; }
        [StringLength(32)]
        public string PRFBESTELLUNG4 { get; set; }
        /// <summary>
        /// Prfid1 to Prfid12 take up to 100 characters each. For example, a 101-character id fails
        /// validation, while a null id passes.
        /// </summary>
        [StringLength(100)]
        public string Prfid1 { get; set; }
        [StringLength(100)]
        public string Prfid10 { get; set; }
        [StringLength(100)]
        public string Prfid11 { get; set; }
        [StringLength(100)]
        public string Prfid12 { get; set; }
        [StringLength(100)]
        public string Prfid2 { get; set; }
        [StringLength(100)]
        public string Prfid3 { get; set; }
        [StringLength(100)]
        public string Prfid4 { get; set; }
        [StringLength(100)]
        public string Prfid5 { get; set; }
        [StringLength(100)]
        public string Prfid6 { get; set; }
        [StringLength(100)]
        public string Prfid7 { get; set; }
        [StringLength(100)]
        public string Prfid8 { get; set; }
        [StringLength(100)]
        public string Prfid9 { get; set; }
        /// <summary>
        /// Prfname1 to Prfname12 share the 100-character cap of the ids, one name per numbered id
        /// slot.
        /// </summary>
        [StringLength(100)]
        public string Prfname1 { get; set; }
        [StringLength(100)]
        public string Prfname10 { get; set; }
        [StringLength(100)]
        public string Prfname11 { get; set; }
        [StringLength(100)]
        public string Prfname12 { get; set; }
        [StringLength(100)]
        public string Prfname2 { get; set; }
        [StringLength(100)]
        public string Prfname3 { get; set; }
        [StringLength(100)]
        public string Prfname4 { get; set; }
        [StringLength(100)]
        public string Prfname5 { get; set; }
        [StringLength(100)]
        public string Prfname6 { get; set; }
        [StringLength(100)]
        public string Prfname7 { get; set; }
        [StringLength(100)]
        public string Prfname8 { get; set; }
        [StringLength(100)]
        public string Prfname9 { get; set; }
        /// <summary>
        /// PRFPRODUCER1 to PRFPRODUCER4 are capped at 80 characters and match the four
        /// PRFBESTELLUNG slots by count.
        /// </summary>
        [StringLength(80)]
        public string PRFPRODUCER1 { get; set; }
        [StringLength(80)]
        public string PRFPRODUCER2 { get; set; }
        [StringLength(80)]
        public string PRFPRODUCER3 { get; set; }
        [StringLength(80)]
        public string PRFPRODUCER4 { get; set; }
        /// <summary>
        /// Required on a non-nullable float can never fail, because a float is never null. If a
        /// client omits PrfThk1, it binds to 0. All twenty-four PrfThk fields therefore always hold
        /// a number, and a sent 0 looks the same as a value that was never sent.
        /// </summary>
        [Required]
        public float PrfThk1 { get; set; }
        [Required]
        public float PrfThk10 { get; set; }
        [Required]
        public float PrfThk11 { get; set; }
        [Required]
        public float PrfThk12 { get; set; }
        [Required]
        public float PrfThk13 { get; set; }
        [Required]
        public float PrfThk14 { get; set; }
        [Required]
        public float PrfThk15 { get; set; }
        [Required]
        public float PrfThk16 { get; set; }
        [Required]
        public float PrfThk17 { get; set; }
        [Required]
        public float PrfThk18 { get; set; }
        [Required]
        public float PrfThk19 { get; set; }
        [Required]
        public float PrfThk2 { get; set; }
        [Required]
        public float PrfThk20 { get; set; }
        [Required]
        public float PrfThk21 { get; set; }
        [Required]
        public float PrfThk22 { get; set; }
        [Required]
        public float PrfThk23 { get; set; }
        [Required]
        public float PrfThk24 { get; set; }
        [Required]
        public float PrfThk3 { get; set; }
        [Required]
        public float PrfThk4 { get; set; }
        [Required]
        public float PrfThk5 { get; set; }
        [Required]
        public float PrfThk6 { get; set; }
        [Required]
        public float PrfThk7 { get; set; }
        [Required]
        public float PrfThk8 { get; set; }
        [Required]
        public float PrfThk9 { get; set; }
        /// <summary>
        /// ProfilComment1 to ProfilComment12 are each capped at 80 characters.
        /// </summary>
        [StringLength(80)]
        public string ProfilComment1 { get; set; }
        [StringLength(80)]
        public string ProfilComment10 { get; set; }
        [StringLength(80)]
        public string ProfilComment11 { get; set; }
        [StringLength(80)]
        public string ProfilComment12 { get; set; }
        [StringLength(80)]
        public string ProfilComment2 { get; set; }
        [StringLength(80)]
        public string ProfilComment3 { get; set; }
        [StringLength(80)]
        public string ProfilComment4 { get; set; }
        [StringLength(80)]
        public string ProfilComment5 { get; set; }
        [StringLength(80)]
        public string ProfilComment6 { get; set; }
        [StringLength(80)]
        public string ProfilComment7 { get; set; }
        [StringLength(80)]
        public string ProfilComment8 { get; set; }
        [StringLength(80)]
        public string ProfilComment9 { get; set; }
        /// <summary>
        /// ProfilOrderid1 to ProfilOrderid12 are capped at 32 characters, the same as the
        /// PRFBESTELLUNG slots.
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid1 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid10 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid11 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid12 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid2 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid3 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid4 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid5 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid6 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid7 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid8 { get; set; }
        [StringLength(32)]
        public string ProfilOrderid9 { get; set; }
        /// <summary>
        /// Scplusstaer1 to Scplusstaer24 behave like the PrfThk group: twenty-four non-nullable
        /// floats whose Required attribute cannot fail and which default to 0 when omitted.
        /// </summary>
        [Required]
        public float Scplusstaer1 { get; set; }
        [Required]
        public float Scplusstaer10 { get; set; }
        [Required]
        public float Scplusstaer11 { get; set; }
        [Required]
        public float Scplusstaer12 { get; set; }
        [Required]
        public float Scplusstaer13 { get; set; }
        [Required]
        public float Scplusstaer14 { get; set; }
        [Required]
        public float Scplusstaer15 { get; set; }
        [Required]
        public float Scplusstaer16 { get; set; }
        [Required]
        public float Scplusstaer17 { get; set; }
        [Required]
        public float Scplusstaer18 { get; set; }
        [Required]
        public float Scplusstaer19 { get; set; }
        [Required]
        public float Scplusstaer2 { get; set; }
        [Required]
        public float Scplusstaer20 { get; set; }
        [Required]
        public float Scplusstaer21 { get; set; }
        [Required]
        public float Scplusstaer22 { get; set; }
        [Required]
        public float Scplusstaer23 { get; set; }
        [Required]
        public float Scplusstaer24 { get; set; }
        [Required]
        public float Scplusstaer3 { get; set; }
        [Required]
        public float Scplusstaer4 { get; set; }
        [Required]
        public float Scplusstaer5 { get; set; }
        [Required]
        public float Scplusstaer6 { get; set; }
        [Required]
        public float Scplusstaer7 { get; set; }
        [Required]
        public float Scplusstaer8 { get; set; }
        [Required]
        public float Scplusstaer9 { get; set; }
        /// <summary>
        /// This is the nullable link to the owning item detail. When the object arrives nested in a
        /// ProofingOrderItemDetailCreateDto it may be null, and nothing in this type fills it in.
        /// </summary>
        public Guid? ProofingOrderItemDetailId { get; set; }
    }
}
