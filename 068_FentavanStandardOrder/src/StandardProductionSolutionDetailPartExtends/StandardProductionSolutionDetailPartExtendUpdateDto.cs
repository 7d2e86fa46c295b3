/*
 * Holds the values sent to update the extension record of one solution part: groups of numbered
 * profile fields plus order, solution and link identifiers. String members are capped by constants
 * in StandardProductionSolutionDetailPartExtendConsts, and OrderId and SolutionNo are the only
 * strings also marked Required. The numbered groups differ in span. Prfid and Prfname cover slots
 * 5 to 12, and Prfproducer covers 1 to 4. PrfThk, Scplusstaer, ProfilComment and ProfilOrderid
 * each cover 1 to 12, and ProductInfo covers 1 to 10. Every group is declared in text order rather
 * than numeric order.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailPartExtends
{
    /// <summary>
    /// Input for updating the edge profiles of a solution part; string lengths as
    /// StandardProductionSolutionDetailPartExtendConsts.
    /// </summary>
    public class StandardProductionSolutionDetailPartExtendUpdateDto
    {
        /// <summary>
        /// Required, with its default AllowEmptyStrings of false, rejects null, an empty string and
        /// a string of only spaces. StringLength then caps the length, so a valid OrderId has at
        /// least one non-space character and at most the constant's limit.
        /// </summary>
        [Required]
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// This is a nullable Guid with no attribute, so null passes, and nothing here ties a given
        /// value to a stored record.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// Prfid members run from 5 to 12 only and are listed in text order, so Prfid10 to Prfid12
        /// come before Prfid5. Each is an optional capped string where null or empty passes.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfid10MaxLength)]
        public string Prfid10 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfid11MaxLength)]
        public string Prfid11 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfid12MaxLength)]
        public string Prfid12 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfid5MaxLength)]
        public string Prfid5 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfid6MaxLength)]
        public string Prfid6 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfid7MaxLength)]
        public string Prfid7 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfid8MaxLength)]
        public string Prfid8 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfid9MaxLength)]
        public string Prfid9 { get; set; }
        /// <summary>
        /// Prfname has the same eight slots as Prfid, 5 to 12, and each slot has its own length
        /// constant.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfname10MaxLength)]
        public string Prfname10 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfname11MaxLength)]
        public string Prfname11 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfname12MaxLength)]
        public string Prfname12 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfname5MaxLength)]
        public string Prfname5 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfname6MaxLength)]
        public string Prfname6 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfname7MaxLength)]
        public string Prfname7 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfname8MaxLength)]
        public string Prfname8 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfname9MaxLength)]
        public string Prfname9 { get; set; }
        /// <summary>
        /// Prfproducer covers slots 1 to 4 only, the span that Prfid and Prfname do not use.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfproducer1MaxLength)]
        public string Prfproducer1 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfproducer2MaxLength)]
        public string Prfproducer2 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfproducer3MaxLength)]
        public string Prfproducer3 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.Prfproducer4MaxLength)]
        public string Prfproducer4 { get; set; }
        /// <summary>
        /// Required on a non-nullable float never rejects anything, because a float always holds a
        /// value. A slot left out of the request binds as 0 and passes. For example, a body that
        /// sets only PrfThk1 to 2.5 gives PrfThk1 a value of 2.5 and leaves PrfThk2 to PrfThk12 at
        /// 0. The same holds for all twelve Scplusstaer members.
        /// </summary>
        [Required]
        public float PrfThk1 { get; set; }
        [Required]
        public float PrfThk10 { get; set; }
        [Required]
        public float PrfThk11 { get; set; }
        [Required]
        public float PrfThk12 { get; set; }
        /// <summary>
        /// PrfThk2 comes after PrfThk12 in text order, and the group still holds twelve slots, 1 to
        /// 12.
        /// </summary>
        [Required]
        public float PrfThk2 { get; set; }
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
        /// ProductInfo spans 1 to 10, not 12 like the profile groups, and ProductInfo10 is listed
        /// right after ProductInfo1.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo1MaxLength)]
        public string ProductInfo1 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo10MaxLength)]
        public string ProductInfo10 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo2MaxLength)]
        public string ProductInfo2 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo3MaxLength)]
        public string ProductInfo3 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo4MaxLength)]
        public string ProductInfo4 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo5MaxLength)]
        public string ProductInfo5 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo6MaxLength)]
        public string ProductInfo6 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo7MaxLength)]
        public string ProductInfo7 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo8MaxLength)]
        public string ProductInfo8 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProductInfo9MaxLength)]
        public string ProductInfo9 { get; set; }
        /// <summary>
        /// ProfilComment has twelve optional capped slots, 1 to 12, and each slot reads its limit
        /// from its own constant, so caps can differ by slot.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment1MaxLength)]
        public string ProfilComment1 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment10MaxLength)]
        public string ProfilComment10 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment11MaxLength)]
        public string ProfilComment11 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment12MaxLength)]
        public string ProfilComment12 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment2MaxLength)]
        public string ProfilComment2 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment3MaxLength)]
        public string ProfilComment3 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment4MaxLength)]
        public string ProfilComment4 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment5MaxLength)]
        public string ProfilComment5 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment6MaxLength)]
        public string ProfilComment6 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment7MaxLength)]
        public string ProfilComment7 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment8MaxLength)]
        public string ProfilComment8 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilComment9MaxLength)]
        public string ProfilComment9 { get; set; }
        /// <summary>
        /// ProfilOrderid values are twelve optional strings, separate from the Required OrderId at
        /// the top. An empty or null ProfilOrderid passes even though OrderId must not be empty.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid1MaxLength)]
        public string ProfilOrderid1 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid10MaxLength)]
        public string ProfilOrderid10 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid11MaxLength)]
        public string ProfilOrderid11 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid12MaxLength)]
        public string ProfilOrderid12 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid2MaxLength)]
        public string ProfilOrderid2 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid3MaxLength)]
        public string ProfilOrderid3 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid4MaxLength)]
        public string ProfilOrderid4 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid5MaxLength)]
        public string ProfilOrderid5 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid6MaxLength)]
        public string ProfilOrderid6 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid7MaxLength)]
        public string ProfilOrderid7 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid8MaxLength)]
        public string ProfilOrderid8 { get; set; }
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.ProfilOrderid9MaxLength)]
        public string ProfilOrderid9 { get; set; }
        /// <summary>
        /// Scplusstaer holds twelve float slots in text order. Unlike the string groups, they carry
        /// no range or length limit, so negative values and 0 both pass validation.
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
        public float Scplusstaer2 { get; set; }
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
        /// SolutionNo follows the same rules as OrderId: Required blocks null, empty and
        /// whitespace-only strings, and StringLength caps the rest at its own constant.
        /// </summary>
        [Required]
        [StringLength(StandardProductionSolutionDetailPartExtendConsts.SolutionNoMaxLength)]
        public string SolutionNo { get; set; }
        /// <summary>
        /// The link to the owning solution part is nullable and unvalidated, so an update can carry
        /// null here. StandardProductionSolutionDetailPartExtendWithNavigationPropertiesDto pairs
        /// an extension with that part.
        /// </summary>
        public Guid? StandardProductionSolutionDetailPartId { get; set; }
    }
}
