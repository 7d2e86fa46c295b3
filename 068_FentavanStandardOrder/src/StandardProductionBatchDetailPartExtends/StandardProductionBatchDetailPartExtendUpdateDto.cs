/*
 * Input for changing an existing part extension record; its fields, attributes and limits match
 * the create input one for one. OrderId and PlanNo must again be non-blank and within their
 * limits, every other string is optional and only length-checked, and the Guid links may be null.
 * The 24 float fields are marked [Required] yet can never fail it. Leaving one out sends 0, which
 * replaces a stored value if the whole object is applied.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailPartExtends
{
    /// <summary>
    /// Input for updating the edge profiles of a batch part; string lengths as
    /// StandardProductionBatchDetailPartExtendConsts.
    /// </summary>
    public class StandardProductionBatchDetailPartExtendUpdateDto
    {
        /// <summary>
        /// A missing, empty or whitespace-only OrderId fails [Required], and a non-blank value
        /// longer than OrderIdMaxLength fails StringLength.
        /// </summary>
        [Required]
        [StringLength(StandardProductionBatchDetailPartExtendConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// Setting OrderItemDetailId to null passes validation, since no attribute restricts it.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// Prfid10 to Prfid12 come first in text order, then Prfid5 to Prfid9; this type has no
        /// Prfid slots 1 to 4.
        /// </summary>
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfid10MaxLength)]
        public string Prfid10 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfid11MaxLength)]
        public string Prfid11 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfid12MaxLength)]
        public string Prfid12 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfid5MaxLength)]
        public string Prfid5 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfid6MaxLength)]
        public string Prfid6 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfid7MaxLength)]
        public string Prfid7 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfid8MaxLength)]
        public string Prfid8 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfid9MaxLength)]
        public string Prfid9 { get; set; }
        /// <summary>
        /// Each Prfname slot is checked only against its own length constant, and a name may be set
        /// without the matching Prfid.
        /// </summary>
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfname10MaxLength)]
        public string Prfname10 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfname11MaxLength)]
        public string Prfname11 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfname12MaxLength)]
        public string Prfname12 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfname5MaxLength)]
        public string Prfname5 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfname6MaxLength)]
        public string Prfname6 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfname7MaxLength)]
        public string Prfname7 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfname8MaxLength)]
        public string Prfname8 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfname9MaxLength)]
        public string Prfname9 { get; set; }
        /// <summary>
        /// Prfproducer1 to Prfproducer4 are optional and bounded separately.
        /// </summary>
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfproducer1MaxLength)]
        public string Prfproducer1 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfproducer2MaxLength)]
        public string Prfproducer2 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfproducer3MaxLength)]
        public string Prfproducer3 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.Prfproducer4MaxLength)]
        public string Prfproducer4 { get; set; }
        /// <summary>
        /// [Required] on a float is always met, so PrfThk1 passes whether the client sends 0, a
        /// negative number or nothing.
        /// </summary>
        [Required]
        public float PrfThk1 { get; set; }
        /// <summary>
        /// The PrfThk slots follow text order: 1, 10, 11, 12, then 2 to 9. This changes nothing in
        /// validation.
        /// </summary>
        [Required]
        public float PrfThk10 { get; set; }
        [Required]
        public float PrfThk11 { get; set; }
        [Required]
        public float PrfThk12 { get; set; }
        [Required]
        public float PrfThk2 { get; set; }
        [Required]
        public float PrfThk3 { get; set; }
        /// <summary>
        /// These values are held as float with about seven significant digits. For example,
        /// 123456.78 is stored as 123456.78125, the nearest float.
        /// </summary>
        [Required]
        public float PrfThk4 { get; set; }
        [Required]
        public float PrfThk5 { get; set; }
        [Required]
        public float PrfThk6 { get; set; }
        [Required]
        public float PrfThk7 { get; set; }
        /// <summary>
        /// There is no [Range] on these floats, so even very large values pass, up to the float
        /// maximum of about 3.4e38.
        /// </summary>
        [Required]
        public float PrfThk8 { get; set; }
        [Required]
        public float PrfThk9 { get; set; }
        /// <summary>
        /// ProductInfo slots are optional; only text longer than the slot's ProductInfo constant is
        /// rejected.
        /// </summary>
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo1MaxLength)]
        public string ProductInfo1 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo10MaxLength)]
        public string ProductInfo10 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo2MaxLength)]
        public string ProductInfo2 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo3MaxLength)]
        public string ProductInfo3 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo4MaxLength)]
        public string ProductInfo4 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo5MaxLength)]
        public string ProductInfo5 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo6MaxLength)]
        public string ProductInfo6 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo7MaxLength)]
        public string ProductInfo7 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo8MaxLength)]
        public string ProductInfo8 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProductInfo9MaxLength)]
        public string ProductInfo9 { get; set; }
        /// <summary>
        /// ProfilComment1 to ProfilComment12 accept null or empty text and reject only overlong
        /// text.
        /// </summary>
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment1MaxLength)]
        public string ProfilComment1 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment10MaxLength)]
        public string ProfilComment10 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment11MaxLength)]
        public string ProfilComment11 { get; set; }
        /// <summary>
        /// Comment limits come from the ProfilComment constants in
        /// StandardProductionBatchDetailPartExtendConsts, one per slot.
        /// </summary>
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment12MaxLength)]
        public string ProfilComment12 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment2MaxLength)]
        public string ProfilComment2 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment3MaxLength)]
        public string ProfilComment3 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment4MaxLength)]
        public string ProfilComment4 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment5MaxLength)]
        public string ProfilComment5 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment6MaxLength)]
        public string ProfilComment6 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment7MaxLength)]
        public string ProfilComment7 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment8MaxLength)]
        public string ProfilComment8 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilComment9MaxLength)]
        public string ProfilComment9 { get; set; }
        /// <summary>
        /// ProfilOrderid slots are independent of the required OrderId; validation neither requires
        /// them nor compares them with it.
        /// </summary>
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid1MaxLength)]
        public string ProfilOrderid1 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid10MaxLength)]
        public string ProfilOrderid10 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid11MaxLength)]
        public string ProfilOrderid11 { get; set; }
        /// <summary>
        /// Each ProfilOrderid constant sets its own limit, so check the constant for the slot being
        /// changed.
        /// </summary>
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid12MaxLength)]
        public string ProfilOrderid12 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid2MaxLength)]
        public string ProfilOrderid2 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid3MaxLength)]
        public string ProfilOrderid3 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid4MaxLength)]
        public string ProfilOrderid4 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid5MaxLength)]
        public string ProfilOrderid5 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid6MaxLength)]
        public string ProfilOrderid6 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid7MaxLength)]
        public string ProfilOrderid7 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid8MaxLength)]
        public string ProfilOrderid8 { get; set; }
        [StringLength(StandardProductionBatchDetailPartExtendConsts.ProfilOrderid9MaxLength)]
        public string ProfilOrderid9 { get; set; }
        /// <summary>
        /// Scplusstaer slots behave like the PrfThk slots: any float, including the 0 of an omitted
        /// field, passes [Required].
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
        /// <summary>
        /// Omitting all twelve Scplusstaer values yields twelve zeros, and validation still
        /// succeeds.
        /// </summary>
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
        /// PlanNo is required on update as on create, so an update that sends a blank PlanNo fails
        /// validation.
        /// </summary>
        [Required]
        [StringLength(StandardProductionBatchDetailPartExtendConsts.PlanNoMaxLength)]
        public string PlanNo { get; set; }
        /// <summary>
        /// A null part link passes, and a non-null value only has to bind as a Guid.
        /// </summary>
        public Guid? StandardProductionBatchDetailPartId { get; set; }
    }
}
