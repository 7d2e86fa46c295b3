/*
 * Holds the input for creating one BomData record as a flat set of settable properties, with no
 * logic or shared state. Its DataAnnotations attributes carry all of its rules. StringLength caps
 * most strings, and only BomFlag, Cnt, Cpid, DetailType, OrderId, Weight and PartId are marked
 * Required. Every other numeric, boolean and Guid member is nullable, so an omitted value stays
 * null instead of falling to a default. Repeating data is held as numbered properties rather than
 * collections: ten Info fields, and twelve slots each for Prfid, Prflen, Prfname, PrfPrice,
 * Prfthk, ProfilComment and ProfilOrderid. The record can point at its order through BomOrderId
 * and can also carry a nested BomOrderCreateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomDatas
{
    /// <summary>
    /// Every property here has a same-named, same-typed counterpart in BomDataDto, except
    /// BomOrderCreateDto, which only this type carries.
    /// </summary>
    public class BomDataCreateDto
    {
        /// <summary>
        /// StringLength sets only a maximum, and a null value passes it, so none of these ALL*
        /// strings has to be supplied.
        /// </summary>
        [StringLength(200)]
        public string ALLDrill1 { get; set; }

        [StringLength(200)]
        public string ALLDrill2 { get; set; }

        [StringLength(200)]
        public string ALLGrooveDE { get; set; }

        [StringLength(200)]
        public string ALLGrooveDistance { get; set; }

        [StringLength(200)]
        public string ALLGrooveEdge { get; set; }

        /// <summary>
        /// ALLGrooveSurface allows 500 characters, more than the 200 of its ALL* siblings. A
        /// 300-character value is accepted here but would fail on ALLGrooveEdge.
        /// </summary>
        [StringLength(500)]
        public string ALLGrooveSurface { get; set; }

        [StringLength(200)]
        public string ALLGrooveWI { get; set; }

        [StringLength(200)]
        public string ALLISPassTrough { get; set; }

        /// <summary>
        /// Nullable floats tell "not given" (null) apart from an explicit 0. Area and the other
        /// measures carry no range attribute, so any float value, including a negative one, passes
        /// validation.
        /// </summary>
        public float? Area { get; set; }

        [StringLength(100)]
        public string Barcode { get; set; }

        /// <summary>
        /// Required cannot detect a missing value on a non-nullable int. An omitted BomFlag binds
        /// as 0 and still passes, so the attribute does not tell an absent value from 0.
        /// </summary>
        [Required]
        public int BomFlag { get; set; }

        [StringLength(100)]
        public string Checksum1 { get; set; }

        [StringLength(100)]
        public string Checksum2 { get; set; }

        [StringLength(20)]
        public string Cif04 { get; set; }

        public float? Cleng { get; set; }

        [StringLength(100)]
        public string CncBarcode1 { get; set; }

        [StringLength(100)]
        public string CncBarcode2 { get; set; }

        /// <summary>
        /// Cnt is the only required member typed float. Like BomFlag, an omitted value becomes 0f
        /// and satisfies Required.
        /// </summary>
        [Required]
        public float Cnt { get; set; }

        /// <summary>
        /// For strings, Required by default rejects null, empty and whitespace-only values.
        /// StringLength then caps Cpid at 50 characters, and a value must pass both checks.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Cpid { get; set; }

        public float? Cthk { get; set; }

        public int? CutFlag { get; set; }

        public float? Cwidth { get; set; }

        [StringLength(255)]
        public string DetailName { get; set; }

        /// <summary>
        /// DetailType follows the same rule as BomFlag: an omitted value arrives as 0 and is
        /// accepted.
        /// </summary>
        [Required]
        public int DetailType { get; set; }

        public float? Drill15mmCnt { get; set; }

        public float? Drill20mmCnt { get; set; }

        [StringLength(20)]
        public string Drill40mm1 { get; set; }

        [StringLength(20)]
        public string Drill40mm2 { get; set; }

        [StringLength(20)]
        public string Drill40mm3 { get; set; }

        [StringLength(20)]
        public string Drill40mm4 { get; set; }

        public float? DrillHxnCnt { get; set; }

        public float? DrillHxpCnt { get; set; }

        public float? DrillHynCnt { get; set; }

        public float? DrillHypCnt { get; set; }

        public float? DrillL15mmCnt { get; set; }

        public float? DrillR20mmCnt { get; set; }

        public int? DrillType { get; set; }

        public float? DrillVbCnt { get; set; }

        public float? DrillVtCnt { get; set; }

        public int? EdgeCnt { get; set; }

        public float? Fleng { get; set; }

        public float? Fthk { get; set; }

        public float? Fwidth { get; set; }

        [StringLength(200)]
        public string GrooveYX { get; set; }

        /// <summary>
        /// Each nullable bool has three states, and null, meaning not stated, is distinct from
        /// false.
        /// </summary>
        public bool? HasDrill { get; set; }

        public bool? HasDrill40mm1 { get; set; }

        public bool? HasDrill40mm2 { get; set; }

        public bool? HasDrill40mm3 { get; set; }

        public bool? HasDrill40mm4 { get; set; }

        public bool? HasGrcutHxn { get; set; }

        public bool? HasGrcutHxp { get; set; }

        public bool? HasGrcutHyn { get; set; }

        public bool? HasGrcutHyp { get; set; }

        public bool? HasGrooveV { get; set; }

        public bool? HasZeroLineDrillH { get; set; }

        [StringLength(80)]
        public string IDBGPLTEXT2 { get; set; }

        /// <summary>
        /// Info1 to Info10 are ten optional text slots of up to 80 characters each. They are
        /// declared in string order, so Info10 comes right after Info1.
        /// </summary>
        [StringLength(80)]
        public string Info1 { get; set; }

        [StringLength(80)]
        public string Info10 { get; set; }

        [StringLength(80)]
        public string Info2 { get; set; }

        [StringLength(80)]
        public string Info3 { get; set; }

        [StringLength(80)]
        public string Info4 { get; set; }

        [StringLength(80)]
        public string Info5 { get; set; }

        [StringLength(80)]
        public string Info6 { get; set; }

        [StringLength(80)]
        public string Info7 { get; set; }

        [StringLength(80)]
        public string Info8 { get; set; }

        [StringLength(80)]
        public string Info9 { get; set; }

        public bool? Isdig { get; set; }

        public bool? IsHY { get; set; }

        [StringLength(10)]
        public string Ispec { get; set; }

        [StringLength(20)]
        public string ISPrfBevelEdge { get; set; }

        [StringLength(20)]
        public string ISPrfCurve { get; set; }

        [StringLength(20)]
        public string ISPrfZ { get; set; }

        public int? LabelDirection { get; set; }

        [StringLength(100)]
        public string Matcode { get; set; }

        [StringLength(50)]
        public string Matgrid { get; set; }

        [StringLength(100)]
        public string Matid { get; set; }

        [StringLength(100)]
        public string Matname { get; set; }

        public float? MatPrice { get; set; }

        public float? MaxDia { get; set; }

        public int? NCFlag { get; set; }

        [StringLength(12)]
        public string Ncno { get; set; }

        /// <summary>
        /// OrderId is a required string of at most 30 characters. It is separate from the
        /// Guid-typed BomOrderId below, and no attribute here ties the two together.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        public bool? Orientation { get; set; }

        [StringLength(80)]
        public string PartCode { get; set; }

        /// <summary>
        /// Partposstr has the largest limit in the type, 2000 characters, against 500 for Routing
        /// and ALLGrooveSurface.
        /// </summary>
        [StringLength(2000)]
        public string Partposstr { get; set; }

        /// <summary>
        /// Seven families (Prfid, Prflen, Prfname, PrfPrice, Prfthk, ProfilComment, ProfilOrderid)
        /// each run from 1 to 12, declared as 1, 10, 11, 12, 2 … 9. Every member is optional.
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
        /// Profile lengths, prices and thicknesses are nullable floats with no range constraint. A
        /// float keeps only about seven significant digits, so a value such as 12345.678 is stored
        /// only approximately.
        /// </summary>
        public float? Prflen1 { get; set; }

        public float? Prflen10 { get; set; }

        public float? Prflen11 { get; set; }

        public float? Prflen12 { get; set; }

        public float? Prflen2 { get; set; }

        public float? Prflen3 { get; set; }

        public float? Prflen4 { get; set; }

        public float? Prflen5 { get; set; }

        public float? Prflen6 { get; set; }

        public float? Prflen7 { get; set; }

        public float? Prflen8 { get; set; }

        public float? Prflen9 { get; set; }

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

        public float? PrfPrice1 { get; set; }

        public float? PrfPrice10 { get; set; }

        public float? PrfPrice11 { get; set; }

        public float? PrfPrice12 { get; set; }

        public float? PrfPrice2 { get; set; }

        public float? PrfPrice3 { get; set; }

        public float? PrfPrice4 { get; set; }

        public float? PrfPrice5 { get; set; }

        public float? PrfPrice6 { get; set; }

        public float? PrfPrice7 { get; set; }

        public float? PrfPrice8 { get; set; }

        public float? PrfPrice9 { get; set; }

        public float? Prfthk1 { get; set; }

        public float? Prfthk10 { get; set; }

        public float? Prfthk11 { get; set; }

        public float? Prfthk12 { get; set; }

        public float? Prfthk2 { get; set; }

        public float? Prfthk3 { get; set; }

        public float? Prfthk4 { get; set; }

        public float? Prfthk5 { get; set; }

        public float? Prfthk6 { get; set; }

        public float? Prfthk7 { get; set; }

        public float? Prfthk8 { get; set; }

        public float? Prfthk9 { get; set; }

        [StringLength(100)]
        public string ProfilComment1 { get; set; }

        [StringLength(100)]
        public string ProfilComment10 { get; set; }

        [StringLength(100)]
        public string ProfilComment11 { get; set; }

        [StringLength(100)]
        public string ProfilComment12 { get; set; }

        [StringLength(100)]
        public string ProfilComment2 { get; set; }

        [StringLength(100)]
        public string ProfilComment3 { get; set; }

        [StringLength(100)]
        public string ProfilComment4 { get; set; }

        [StringLength(100)]
        public string ProfilComment5 { get; set; }

        [StringLength(100)]
        public string ProfilComment6 { get; set; }

        [StringLength(100)]
        public string ProfilComment7 { get; set; }

        [StringLength(100)]
        public string ProfilComment8 { get; set; }

        [StringLength(100)]
        public string ProfilComment9 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid1 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid10 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid11 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid12 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid2 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid3 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid4 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid5 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid6 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid7 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid8 { get; set; }

        [StringLength(100)]
        public string ProfilOrderid9 { get; set; }

        public float? Rleng { get; set; }

        public float? Rthk { get; set; }

        public float? Rwidth { get; set; }

        [StringLength(500)]
        public string Routing { get; set; }

        [StringLength(32)]
        public string Surfbid { get; set; }

        [StringLength(50)]
        public string Surfbnam { get; set; }

        [StringLength(32)]
        public string Surftid { get; set; }

        [StringLength(50)]
        public string Surftnam { get; set; }

        [StringLength(20)]
        public string TagGroove { get; set; }

        [StringLength(80)]
        public string TEXT1 { get; set; }

        [StringLength(80)]
        public string TEXT2 { get; set; }

        /// <summary>
        /// Weight is the only double in the type. As with the other non-nullable members, Required
        /// never fails on it, so an omitted weight arrives as 0.0.
        /// </summary>
        [Required]
        public double Weight { get; set; }

        /// <summary>
        /// PartId is required and capped at 16 characters, the tightest limit among the required
        /// strings. A 17-character id fails validation, as does an empty one.
        /// </summary>
        [Required]
        [StringLength(16)]
        public string PartId { get; set; }
        /// <summary>
        /// BomOrderId is nullable, so a record can be created without a Guid link to an order, and
        /// no attribute makes it depend on BomOrderCreateDto.
        /// </summary>
        public Guid? BomOrderId { get; set; }
        /// <summary>
        /// The nested BomOrderCreateDto has no attribute on it here, so it may be left null.
        /// </summary>
        public BomOrders.BomOrderCreateDto BomOrderCreateDto { get; set; }
    }





}
