/*
 * Holds the editable fields of one BOM part record as plain properties and checks them only
 * through System.ComponentModel.DataAnnotations attributes: [StringLength] caps each string and
 * [Required] marks the mandatory members. No member contains logic. The rules it keeps therefore
 * come from those attributes and from whether each type is nullable. Most numeric and flag members
 * are nullable, so null means "not given". Profile data is spread over twelve numbered slots per
 * attribute rather than held in a collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomDatas
{
    /// <summary>
    /// 零件表Bom
    /// </summary>
    public class BomDataUpdateDto
    {
        /// <summary>
        /// StringLength sets only a maximum, counted in characters. Null and empty strings pass, so
        /// a 200-character value is accepted here and a 201-character one fails validation. Every
        /// [StringLength] member below follows this rule with its own cap.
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
        /// The cap here is 500, not the 200 used by the neighbouring ALLGroove members. Text that
        /// fits here can still be rejected if it is moved into one of them.
        /// </summary>
        [StringLength(500)]
        public string ALLGrooveSurface { get; set; }
        [StringLength(200)]
        public string ALLGrooveWI { get; set; }
        [StringLength(200)]
        public string ALLISPassTrough { get; set; }
        /// <summary>
        /// As a nullable float, null means no value was given, which is not the same as 0. A float
        /// keeps about seven significant digits, so a value like 1234.5678 is stored only
        /// approximately.
        /// </summary>
        public float? Area { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Barcode { get; set; }
        /// <summary>
        /// BomFlag is a non-nullable int, so [Required] can never see null here. Input that omits
        /// it binds to 0 and still passes, and the same holds for DetailType, Cnt and Weight. For
        /// the required strings Cpid, OrderId and PartId, the attribute does reject null, empty and
        /// whitespace-only values, because AllowEmptyStrings stays at its default of false.
        /// </summary>
        [Required]
        public int BomFlag { get; set; }
        [StringLength(100)]
        public string Checksum1 { get; set; }
        [StringLength(100)]
        public string Checksum2 { get; set; }
        [StringLength(20)]
        public string Cif04 { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float? Cleng { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [Required]
        public float Cnt { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Cpid { get; set; }
        /// <summary>
        /// These members have no attributes, so any float or int passes validation, including
        /// negatives and zero. Any range check has to happen where the DTO is consumed.
        /// </summary>
        public float? Cthk { get; set; }
        public int? CutFlag { get; set; }
        public float? Cwidth { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        /// <summary>
        /// DetailType is required like BomFlag, but no set of allowed values is enforced. Any int,
        /// 0 included, passes.
        /// </summary>
        [Required]
        public int DetailType { get; set; }
        /// <summary>
        /// The drill counts are typed float? rather than int?, so a fractional value such as 2.5 is
        /// accepted without error.
        /// </summary>
        public float? Drill15mmCnt { get; set; }
        public float? Drill20mmCnt { get; set; }
        /// <summary>
        /// The four Drill40mm strings match by suffix with the HasDrill40mm1 to HasDrill40mm4 flags
        /// below. Nothing here requires a string when its flag is true, or the reverse.
        /// </summary>
        [StringLength(20)]
        public string Drill40mm1 { get; set; }
        [StringLength(20)]
        public string Drill40mm2 { get; set; }
        [StringLength(20)]
        public string Drill40mm3 { get; set; }
        [StringLength(20)]
        public string Drill40mm4 { get; set; }
        /// <summary>
        /// DrillHxn, DrillHxp, DrillHyn and DrillHyp pair by name with the HasGrcut flags further
        /// down. The two groups are independent members, so a count can be set while the matching
        /// flag stays null.
        /// </summary>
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
        /// A bool? has three states: true, false, and null for not supplied. It cannot be used
        /// directly as an if condition, and comparing it with == true treats null the same as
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
        /// <summary>
        /// Info1 to Info10 all share the 80-character cap. Info10 is declared right after Info1, so
        /// numeric order has to come from the suffix, not from declaration order.
        /// </summary>
        [StringLength(80)]
        public string IDBGPLTEXT2 { get; set; }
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
        /// <summary>
        /// Isdig and IsHY are bool? like the Has flags above. Null is allowed and is separate from
        /// false.
        /// </summary>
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
        /// <summary>
        /// LabelDirection is an unconstrained int?, so any integer or null passes validation.
        /// </summary>
        public int? LabelDirection { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Matcode { get; set; }
        /// <summary>
        /// Matgrid is capped at 50 characters, half the 100 allowed for Matcode, Matid and Matname
        /// beside it.
        /// </summary>
        [StringLength(50)]
        public string Matgrid { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Matid { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [StringLength(100)]
        public string Matname { get; set; }
        /// <summary>
        /// MatPrice and the PrfPrice members are float?, so prices are stored in binary floating
        /// point. A value such as 0.1 is not held exactly, and sums of many prices can drift.
        /// </summary>
        public float? MatPrice { get; set; }
        public float? MaxDia { get; set; }
        public int? NCFlag { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(12)]
        public string Ncno { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Orientation is a bool?, so it can only be true, false or null.
        /// </summary>
        public bool? Orientation { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(80)]
        public string PartCode { get; set; }
        /// <summary>
        /// Partposstr allows up to 2000 characters, the largest cap in the DTO. Its inner format is
        /// not checked here.
        /// </summary>
        [StringLength(2000)]
        public string Partposstr { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid1 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid10 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid11 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid12 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid2 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid3 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid4 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid5 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid6 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid7 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid8 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string Prfid9 { get; set; }
        /// <summary>
        /// Prflen, Prfthk and PrfPrice each have twelve numbered members that line up by suffix
        /// with Prfid, Prfname, ProfilComment and ProfilOrderid. For example, slot 3 is Prfid3,
        /// Prflen3, Prfname3, PrfPrice3, Prfthk3, ProfilComment3 and ProfilOrderid3. Nothing
        /// requires a slot to be complete, so a length may be set without its id.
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
        /// <summary>
        /// 名称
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
        /// Like the Prflen members, each PrfPrice is optional and unbounded, so a negative or zero
        /// price passes validation.
        /// </summary>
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
        /// <summary>
        /// ProfilComment members share the 100-character cap of the Prfid, Prfname and
        /// ProfilOrderid members. Every text field of a slot is limited the same way.
        /// </summary>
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
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid1 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid10 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid11 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid12 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid2 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid3 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid4 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid5 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid6 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid7 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid8 { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(100)]
        public string ProfilOrderid9 { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float? Rleng { get; set; }
        /// <summary>
        /// Rthk and Rwidth are float? with no range check, the same as Rleng above. Null stands for
        /// a value not given.
        /// </summary>
        public float? Rthk { get; set; }
        public float? Rwidth { get; set; }
        /// <summary>
        /// Routing shares the 500-character cap with ALLGrooveSurface, the largest cap after
        /// Partposstr.
        /// </summary>
        [StringLength(500)]
        public string Routing { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(32)]
        public string Surfbid { get; set; }
        /// <summary>
        /// Surfbnam allows 50 characters while its id Surfbid allows 32. Surftid and Surftnam use
        /// the same pair of caps.
        /// </summary>
        [StringLength(50)]
        public string Surfbnam { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [StringLength(32)]
        public string Surftid { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [StringLength(50)]
        public string Surftnam { get; set; }
        /// <summary>
        /// TagGroove is limited to 20 characters, the same cap as the Drill40mm and ISPrf strings.
        /// </summary>
        [StringLength(20)]
        public string TagGroove { get; set; }
        [StringLength(80)]
        public string TEXT1 { get; set; }
        /// <summary>
        /// Weight, declared after TEXT2, is a double, unlike the float used for the other measures,
        /// so it keeps about fifteen significant digits. BomOrderId at the end is a Guid? with no
        /// attribute, so null passes validation.
        /// </summary>
        [StringLength(80)]
        public string TEXT2 { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        [Required]
        public double Weight { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [Required]
        [StringLength(16)]
        public string PartId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public Guid? BomOrderId { get; set; }
    }
}
