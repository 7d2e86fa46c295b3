/*
 * Holds the values of one part's EngineerOrderItemDetailEdge for creation, with DataAnnotations
 * attributes for a validator to check. The fields come in numbered groups: Prfid, Prfname,
 * ProfilComment and ProfilOrderid run 1 to 12, PRFBESTELLUNG and PRFPRODUCER 1 to 4, and PrfThk
 * and Scplusstaer 1 to 24. OrderId comes first and EngineerOrderItemDetailId last. Within each
 * group the numbers follow text order (1, 10, 11, 12, 2, …), so look fields up by name rather than
 * counting down. Every string has only a StringLength upper bound from
 * EngineerOrderItemDetailEdgeConsts and accepts null. Every float is marked Required but is
 * non-nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailEdges
{
    /// <summary>
    /// Input for creating the edge banding of a part; string lengths as
    /// EngineerOrderItemDetailEdgeConsts.
    /// </summary>
    public class EngineerOrderItemDetailEdgeCreateDto
    {
        /// <summary>
        /// OrderId has no Required attribute, so null or empty text passes; only its length is
        /// capped.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// Each PRFBESTELLUNG field has its own length constant, so the four limits can be changed
        /// separately.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.PRFBESTELLUNG1MaxLength)]
        public string PRFBESTELLUNG1 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.PRFBESTELLUNG2MaxLength)]
        public string PRFBESTELLUNG2 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.PRFBESTELLUNG3MaxLength)]
        public string PRFBESTELLUNG3 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.PRFBESTELLUNG4MaxLength)]
        public string PRFBESTELLUNG4 { get; set; }
        /// <summary>
        /// Prfid1 opens a group of twelve whose numbers match Prfname, ProfilComment and
        /// ProfilOrderid; no attribute ties fields of the same number together.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid1MaxLength)]
        public string Prfid1 { get; set; }
        /// <summary>
        /// Prfid10 to Prfid12 sit here, before Prfid2, because the names are in text order.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid10MaxLength)]
        public string Prfid10 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid11MaxLength)]
        public string Prfid11 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid12MaxLength)]
        public string Prfid12 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid2MaxLength)]
        public string Prfid2 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid3MaxLength)]
        public string Prfid3 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid4MaxLength)]
        public string Prfid4 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid5MaxLength)]
        public string Prfid5 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid6MaxLength)]
        public string Prfid6 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid7MaxLength)]
        public string Prfid7 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid8MaxLength)]
        public string Prfid8 { get; set; }
        /// <summary>
        /// Prfid9 closes the Prfid group; Prfname starts next with the same 1, 10, 11, 12, 2 order.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfid9MaxLength)]
        public string Prfid9 { get; set; }
        /// <summary>
        /// Prfname values are only length-checked; nothing requires a name to accompany a Prfid of
        /// the same number.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname1MaxLength)]
        public string Prfname1 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname10MaxLength)]
        public string Prfname10 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname11MaxLength)]
        public string Prfname11 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname12MaxLength)]
        public string Prfname12 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname2MaxLength)]
        public string Prfname2 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname3MaxLength)]
        public string Prfname3 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname4MaxLength)]
        public string Prfname4 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname5MaxLength)]
        public string Prfname5 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname6MaxLength)]
        public string Prfname6 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname7MaxLength)]
        public string Prfname7 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname8MaxLength)]
        public string Prfname8 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.Prfname9MaxLength)]
        public string Prfname9 { get; set; }
        /// <summary>
        /// PRFPRODUCER runs 1 to 4 like PRFBESTELLUNG, not 1 to 12 like the Prfid group.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.PRFPRODUCER1MaxLength)]
        public string PRFPRODUCER1 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.PRFPRODUCER2MaxLength)]
        public string PRFPRODUCER2 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.PRFPRODUCER3MaxLength)]
        public string PRFPRODUCER3 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.PRFPRODUCER4MaxLength)]
        public string PRFPRODUCER4 { get; set; }
        /// <summary>
        /// Required on a non-nullable float always passes: an omitted PrfThk arrives as 0, the same
        /// as an explicit 0, and no range attribute rejects negatives.
        /// </summary>
        [Required]
        public float PrfThk1 { get; set; }
        /// <summary>
        /// PrfThk10 to PrfThk19 precede PrfThk2 in this text-ordered group.
        /// </summary>
        [Required]
        public float PrfThk10 { get; set; }
        [Required]
        public float PrfThk11 { get; set; }
        [Required]
        public float PrfThk12 { get; set; }
        /// <summary>
        /// PrfThk13 is the first number past the twelve of the largest string groups, so numbers 13
        /// to 24 exist only for PrfThk and Scplusstaer.
        /// </summary>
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
        /// <summary>
        /// PrfThk2 follows PrfThk19, and PrfThk3 to PrfThk9 close the group after PrfThk24.
        /// </summary>
        [Required]
        public float PrfThk2 { get; set; }
        /// <summary>
        /// PrfThk20 to PrfThk24 come after PrfThk2 and before PrfThk3.
        /// </summary>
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
        /// ProfilComment strings are bounded from above only; null and empty text pass.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment1MaxLength)]
        public string ProfilComment1 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment10MaxLength)]
        public string ProfilComment10 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment11MaxLength)]
        public string ProfilComment11 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment12MaxLength)]
        public string ProfilComment12 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment2MaxLength)]
        public string ProfilComment2 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment3MaxLength)]
        public string ProfilComment3 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment4MaxLength)]
        public string ProfilComment4 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment5MaxLength)]
        public string ProfilComment5 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment6MaxLength)]
        public string ProfilComment6 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment7MaxLength)]
        public string ProfilComment7 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment8MaxLength)]
        public string ProfilComment8 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilComment9MaxLength)]
        public string ProfilComment9 { get; set; }
        /// <summary>
        /// ProfilOrderid fields are separate strings with their own limits; nothing checks them
        /// against the OrderId field above.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid1MaxLength)]
        public string ProfilOrderid1 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid10MaxLength)]
        public string ProfilOrderid10 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid11MaxLength)]
        public string ProfilOrderid11 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid12MaxLength)]
        public string ProfilOrderid12 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid2MaxLength)]
        public string ProfilOrderid2 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid3MaxLength)]
        public string ProfilOrderid3 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid4MaxLength)]
        public string ProfilOrderid4 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid5MaxLength)]
        public string ProfilOrderid5 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid6MaxLength)]
        public string ProfilOrderid6 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid7MaxLength)]
        public string ProfilOrderid7 { get; set; }
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid8MaxLength)]
        public string ProfilOrderid8 { get; set; }
        /// <summary>
        /// ProfilOrderid9 ends the string fields; everything after it is a float, except the
        /// closing EngineerOrderItemDetailId.
        /// </summary>
        [StringLength(EngineerOrderItemDetailEdgeConsts.ProfilOrderid9MaxLength)]
        public string ProfilOrderid9 { get; set; }
        /// <summary>
        /// Scplusstaer follows the same rules as PrfThk: 24 Required floats that read 0 when
        /// omitted, with no range check, each keeping about seven significant digits.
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
        /// <summary>
        /// Scplusstaer2 comes after Scplusstaer19, and Scplusstaer20 to Scplusstaer24 follow it.
        /// </summary>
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
        /// <summary>
        /// Scplusstaer24 is the highest number, and like PrfThk24 it has no string field of the
        /// same number.
        /// </summary>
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
        /// EngineerOrderItemDetailId sits outside the name order, is nullable and carries no
        /// attribute, so null or any Guid passes without a check that the part exists.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
