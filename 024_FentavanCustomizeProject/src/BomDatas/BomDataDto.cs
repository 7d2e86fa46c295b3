/*
 * Carries one BomData record with the same data members as BomDataCreateDto, but without any
 * DataAnnotations attribute, so no length or required rule applies to it. It derives from ABP's
 * AuditedEntityDto<Guid>, which supplies a Guid Id together with creation and last-modification
 * time and user fields. Those values therefore sit alongside the data without being declared here.
 * The order link is kept only as the nullable BomOrderId, and unlike the create DTO there is no
 * nested order object. The type does nothing beyond storing properties.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.CustomizeProject.BomDatas
{
    /// <summary>
    /// The generic argument sets the type of the inherited Id, so changing Guid here changes the
    /// key type every consumer of this DTO sees.
    /// </summary>
    public class BomDataDto : AuditedEntityDto<System.Guid>
    {
        /// <summary>
        /// Strings here have no StringLength, so a value longer than the create DTO allows, for
        /// example 300 characters in ALLDrill1, is held without any check.
        /// </summary>
        public string ALLDrill1 { get; set; }

        public string ALLDrill2 { get; set; }

        public string ALLGrooveDE { get; set; }

        public string ALLGrooveDistance { get; set; }

        public string ALLGrooveEdge { get; set; }

        public string ALLGrooveSurface { get; set; }

        public string ALLGrooveWI { get; set; }

        public string ALLISPassTrough { get; set; }

        public float? Area { get; set; }

        public string Barcode { get; set; }

    /// <summary>
    /// BomFlag, Cnt, DetailType and Weight are non-nullable, so they always hold a value; a newly
    /// constructed instance has 0 in each until it is set.
    /// </summary>
    public int BomFlag { get; set; }

        public string Checksum1 { get; set; }

        public string Checksum2 { get; set; }

        public string Cif04 { get; set; }

        public float? Cleng { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

    public float Cnt { get; set; }

    /// <summary>
    /// Cpid, OrderId and PartId were required on input but are plain strings here, so a new
    /// instance holds null in each until it is assigned.
    /// </summary>
    public string Cpid { get; set; }

        public float? Cthk { get; set; }

        public int? CutFlag { get; set; }

        public float? Cwidth { get; set; }

        public string DetailName { get; set; }

    public int DetailType { get; set; }

        public float? Drill15mmCnt { get; set; }

        public float? Drill20mmCnt { get; set; }

        public string Drill40mm1 { get; set; }

        public string Drill40mm2 { get; set; }

        public string Drill40mm3 { get; set; }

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

        public string GrooveYX { get; set; }

        /// <summary>
        /// Nullable bools keep the three-state null, true or false meaning they have in the create
        /// DTO.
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

        public string IDBGPLTEXT2 { get; set; }

        /// <summary>
        /// The Info and profile families keep the same string-sorted declaration order as the
        /// create DTO, with 1, 10, 2 … rather than numeric order.
        /// </summary>
        public string Info1 { get; set; }

        public string Info10 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public bool? Isdig { get; set; }

        public bool? IsHY { get; set; }

        public string Ispec { get; set; }

        public string ISPrfBevelEdge { get; set; }

        public string ISPrfCurve { get; set; }

        public string ISPrfZ { get; set; }

        public int? LabelDirection { get; set; }

        public string Matcode { get; set; }

        public string Matgrid { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public float? MatPrice { get; set; }

        public float? MaxDia { get; set; }

        public int? NCFlag { get; set; }

        public string Ncno { get; set; }

    public string OrderId { get; set; }

        public bool? Orientation { get; set; }

        public string PartCode { get; set; }

        public string Partposstr { get; set; }

        /// <summary>
        /// Each of the seven profile families keeps all twelve numbered slots, matching the create
        /// DTO member for member, and every slot may be null.
        /// </summary>
        public string Prfid1 { get; set; }

        public string Prfid10 { get; set; }

        public string Prfid11 { get; set; }

        public string Prfid12 { get; set; }

        public string Prfid2 { get; set; }

        public string Prfid3 { get; set; }

        public string Prfid4 { get; set; }

        public string Prfid5 { get; set; }

        public string Prfid6 { get; set; }

        public string Prfid7 { get; set; }

        public string Prfid8 { get; set; }

        public string Prfid9 { get; set; }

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

        public string Prfname1 { get; set; }

        public string Prfname10 { get; set; }

        public string Prfname11 { get; set; }

        public string Prfname12 { get; set; }

        public string Prfname2 { get; set; }

        public string Prfname3 { get; set; }

        public string Prfname4 { get; set; }

        public string Prfname5 { get; set; }

        public string Prfname6 { get; set; }

        public string Prfname7 { get; set; }

        public string Prfname8 { get; set; }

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

        public string ProfilComment1 { get; set; }

        public string ProfilComment10 { get; set; }

        public string ProfilComment11 { get; set; }

        public string ProfilComment12 { get; set; }

        public string ProfilComment2 { get; set; }

        public string ProfilComment3 { get; set; }

        public string ProfilComment4 { get; set; }

        public string ProfilComment5 { get; set; }

        public string ProfilComment6 { get; set; }

        public string ProfilComment7 { get; set; }

        public string ProfilComment8 { get; set; }

        public string ProfilComment9 { get; set; }

        public string ProfilOrderid1 { get; set; }

        public string ProfilOrderid10 { get; set; }

        public string ProfilOrderid11 { get; set; }

        public string ProfilOrderid12 { get; set; }

        public string ProfilOrderid2 { get; set; }

        public string ProfilOrderid3 { get; set; }

        public string ProfilOrderid4 { get; set; }

        public string ProfilOrderid5 { get; set; }

        public string ProfilOrderid6 { get; set; }

        public string ProfilOrderid7 { get; set; }

        public string ProfilOrderid8 { get; set; }

        public string ProfilOrderid9 { get; set; }

        public float? Rleng { get; set; }

        public float? Rthk { get; set; }

        public float? Rwidth { get; set; }

        public string Routing { get; set; }

        public string Surfbid { get; set; }

        public string Surfbnam { get; set; }

        public string Surftid { get; set; }

        public string Surftnam { get; set; }

        public string TagGroove { get; set; }

        public string TEXT1 { get; set; }

        public string TEXT2 { get; set; }

    /// <summary>
    /// Weight stays double while every other measure in the type is float, so copying it into a
    /// float would lose precision.
    /// </summary>
    public double Weight { get; set; }
    /// <summary>
    /// PartId carries no 16-character cap here, and it has no check against null or empty values.
    /// </summary>
    public string PartId { get; set; }
        /// <summary>
        /// BomOrderId is the only order reference on this type, and it may be null.
        /// </summary>
        public Guid? BomOrderId { get; set; }
    }
}
