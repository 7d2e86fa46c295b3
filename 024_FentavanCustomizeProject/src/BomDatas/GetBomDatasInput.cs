/*
 * Combines paging, sorting and optional criteria for listing BomData records, with one property or
 * Min/Max pair per column of a wide part row. Text columns are strings, numeric columns become
 * nullable Min/Max pairs and flags are nullable booleans, so every criterion can be left unset.
 * Profile data repeats in twelve numbered slots across seven groups. The class has no validation
 * attributes, so it checks no length or range limit.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.CustomizeProject.BomOrders;

namespace Fentavan.CustomizeProject.BomDatas
{
    /// <summary>
    /// Paging and sorting come from ABP's PagedAndSortedResultRequestDto: SkipCount is how many
    /// rows to skip and MaxResultCount how many to take, so SkipCount 40 with MaxResultCount 20
    /// selects rows 41 to 60.
    /// </summary>
    public class GetBomDatasInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText is one free-text value kept apart from the per-column fields below, and
        /// nothing in this class ties it to a particular column.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// The eight ALL-prefixed members are typed as strings, so they accept any text and the
        /// type enforces no format.
        /// </summary>
        public string ALLDrill1 { get; set; }

        public string ALLDrill2 { get; set; }

        public string ALLGrooveDE { get; set; }

        public string ALLGrooveDistance { get; set; }

        public string ALLGrooveEdge { get; set; }

        public string ALLGrooveSurface { get; set; }

        public string ALLGrooveWI { get; set; }

        public string ALLISPassTrough { get; set; }

        /// <summary>
        /// Each numeric column is split into a Min and a Max so that a range can be open on either
        /// side: AreaMin 0.5 with AreaMax null sets only a lower bound. Nothing here checks that
        /// Min does not exceed Max.
        /// </summary>
        public float? AreaMin { get; set; }
        public float? AreaMax { get; set; }

        public string Barcode { get; set; }

        /// <summary>
        /// BomFlag, CutFlag, DetailType, DrillType, EdgeCnt, LabelDirection and NCFlag use int?
        /// bounds, so only whole numbers fit, while most other ranges use float?.
        /// </summary>
        public int? BomFlagMin { get; set; }
        public int? BomFlagMax { get; set; }

        public string Checksum1 { get; set; }

        public string Checksum2 { get; set; }

        public string Cif04 { get; set; }

        /// <summary>
        /// Cleng, Cthk and Cwidth form the first of three parallel sets of ranges, matched by the
        /// F- and R-prefixed sets further down. Each pair is a separate property, so one set can be
        /// bounded while the others stay null.
        /// </summary>
        public float? ClengMin { get; set; }
        public float? ClengMax { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        /// <summary>
        /// Cnt bounds are float?, like the Drill...Cnt ranges below, so fractional bounds such as
        /// 2.5 can be sent. EdgeCnt is the only Cnt range typed int?.
        /// </summary>
        public float? CntMin { get; set; }
        public float? CntMax { get; set; }

        public string Cpid { get; set; }

        public float? CthkMin { get; set; }
        public float? CthkMax { get; set; }

        public int? CutFlagMin { get; set; }
        public int? CutFlagMax { get; set; }

        public float? CwidthMin { get; set; }
        public float? CwidthMax { get; set; }

        public string DetailName { get; set; }

        public int? DetailTypeMin { get; set; }
        public int? DetailTypeMax { get; set; }

        public float? Drill15mmCntMin { get; set; }
        public float? Drill15mmCntMax { get; set; }

        public float? Drill20mmCntMin { get; set; }
        public float? Drill20mmCntMax { get; set; }

        /// <summary>
        /// Drill40mm1 to Drill40mm4 are strings, while HasDrill40mm1 to HasDrill40mm4 further down
        /// are separate nullable flags, so setting one gives no value to the other.
        /// </summary>
        public string Drill40mm1 { get; set; }

        public string Drill40mm2 { get; set; }

        public string Drill40mm3 { get; set; }

        public string Drill40mm4 { get; set; }

        public float? DrillHxnCntMin { get; set; }
        public float? DrillHxnCntMax { get; set; }

        public float? DrillHxpCntMin { get; set; }
        public float? DrillHxpCntMax { get; set; }

        public float? DrillHynCntMin { get; set; }
        public float? DrillHynCntMax { get; set; }

        public float? DrillHypCntMin { get; set; }
        public float? DrillHypCntMax { get; set; }

        public float? DrillL15mmCntMin { get; set; }
        public float? DrillL15mmCntMax { get; set; }

        public float? DrillR20mmCntMin { get; set; }
        public float? DrillR20mmCntMax { get; set; }

        public int? DrillTypeMin { get; set; }
        public int? DrillTypeMax { get; set; }

        public float? DrillVbCntMin { get; set; }
        public float? DrillVbCntMax { get; set; }

        public float? DrillVtCntMin { get; set; }
        public float? DrillVtCntMax { get; set; }

        public int? EdgeCntMin { get; set; }
        public int? EdgeCntMax { get; set; }

        public float? FlengMin { get; set; }
        public float? FlengMax { get; set; }

        public float? FthkMin { get; set; }
        public float? FthkMax { get; set; }

        public float? FwidthMin { get; set; }
        public float? FwidthMax { get; set; }

        public string GrooveYX { get; set; }

        /// <summary>
        /// Each Has flag is bool? and so has three states: null leaves the flag unset, while true
        /// and false are distinct values a caller can send.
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

        /// <summary>
        /// Isdig, IsHY and Orientation are also bool?, so like the Has flags they stay null unless
        /// a caller sets them.
        /// </summary>
        public bool? Isdig { get; set; }

        public bool? IsHY { get; set; }

        public string Ispec { get; set; }

        public string ISPrfBevelEdge { get; set; }

        public string ISPrfCurve { get; set; }

        public string ISPrfZ { get; set; }

        public int? LabelDirectionMin { get; set; }
        public int? LabelDirectionMax { get; set; }

        public string Matcode { get; set; }

        public string Matgrid { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        /// <summary>
        /// MatPrice and the twelve PrfPrice ranges are float, which keeps about seven significant
        /// digits, so a bound of 12345.67 is stored as 12345.669921875.
        /// </summary>
        public float? MatPriceMin { get; set; }
        public float? MatPriceMax { get; set; }

        public float? MaxDiaMin { get; set; }
        public float? MaxDiaMax { get; set; }

        public int? NCFlagMin { get; set; }
        public int? NCFlagMax { get; set; }

        public string Ncno { get; set; }

        public string OrderId { get; set; }

        public bool? Orientation { get; set; }

        public string PartCode { get; set; }

        public string Partposstr { get; set; }

        /// <summary>
        /// Profile data sits in twelve numbered slots for each of seven groups: Prfid, Prflen,
        /// Prfname, PrfPrice, Prfthk, ProfilComment and ProfilOrderid. Members are listed in text
        /// order, 1, 10, 11, 12, then 2 to 9, which has no effect on binding because binding goes
        /// by name.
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

        /// <summary>
        /// Prflen1 to Prflen12 each get their own Min/Max pair, as do PrfPrice and Prfthk below.
        /// Slot 3's pair is a separate property from slot 4's.
        /// </summary>
        public float? Prflen1Min { get; set; }
        public float? Prflen1Max { get; set; }

        public float? Prflen10Min { get; set; }
        public float? Prflen10Max { get; set; }

        public float? Prflen11Min { get; set; }
        public float? Prflen11Max { get; set; }

        public float? Prflen12Min { get; set; }
        public float? Prflen12Max { get; set; }

        public float? Prflen2Min { get; set; }
        public float? Prflen2Max { get; set; }

        public float? Prflen3Min { get; set; }
        public float? Prflen3Max { get; set; }

        public float? Prflen4Min { get; set; }
        public float? Prflen4Max { get; set; }

        public float? Prflen5Min { get; set; }
        public float? Prflen5Max { get; set; }

        public float? Prflen6Min { get; set; }
        public float? Prflen6Max { get; set; }

        public float? Prflen7Min { get; set; }
        public float? Prflen7Max { get; set; }

        public float? Prflen8Min { get; set; }
        public float? Prflen8Max { get; set; }

        public float? Prflen9Min { get; set; }
        public float? Prflen9Max { get; set; }

        /// <summary>
        /// The Prfname, ProfilComment and ProfilOrderid slots are plain strings with no length
        /// limit in this class.
        /// </summary>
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

        public float? PrfPrice1Min { get; set; }
        public float? PrfPrice1Max { get; set; }

        public float? PrfPrice10Min { get; set; }
        public float? PrfPrice10Max { get; set; }

        public float? PrfPrice11Min { get; set; }
        public float? PrfPrice11Max { get; set; }

        public float? PrfPrice12Min { get; set; }
        public float? PrfPrice12Max { get; set; }

        public float? PrfPrice2Min { get; set; }
        public float? PrfPrice2Max { get; set; }

        public float? PrfPrice3Min { get; set; }
        public float? PrfPrice3Max { get; set; }

        public float? PrfPrice4Min { get; set; }
        public float? PrfPrice4Max { get; set; }

        public float? PrfPrice5Min { get; set; }
        public float? PrfPrice5Max { get; set; }

        public float? PrfPrice6Min { get; set; }
        public float? PrfPrice6Max { get; set; }

        public float? PrfPrice7Min { get; set; }
        public float? PrfPrice7Max { get; set; }

        public float? PrfPrice8Min { get; set; }
        public float? PrfPrice8Max { get; set; }

        public float? PrfPrice9Min { get; set; }
        public float? PrfPrice9Max { get; set; }

        public float? Prfthk1Min { get; set; }
        public float? Prfthk1Max { get; set; }

        public float? Prfthk10Min { get; set; }
        public float? Prfthk10Max { get; set; }

        public float? Prfthk11Min { get; set; }
        public float? Prfthk11Max { get; set; }

        public float? Prfthk12Min { get; set; }
        public float? Prfthk12Max { get; set; }

        public float? Prfthk2Min { get; set; }
        public float? Prfthk2Max { get; set; }

        public float? Prfthk3Min { get; set; }
        public float? Prfthk3Max { get; set; }

        public float? Prfthk4Min { get; set; }
        public float? Prfthk4Max { get; set; }

        public float? Prfthk5Min { get; set; }
        public float? Prfthk5Max { get; set; }

        public float? Prfthk6Min { get; set; }
        public float? Prfthk6Max { get; set; }

        public float? Prfthk7Min { get; set; }
        public float? Prfthk7Max { get; set; }

        public float? Prfthk8Min { get; set; }
        public float? Prfthk8Max { get; set; }

        public float? Prfthk9Min { get; set; }
        public float? Prfthk9Max { get; set; }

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

        /// <summary>
        /// Rleng, Rthk and Rwidth complete the third prefixed set, after the C and F sets above.
        /// </summary>
        public float? RlengMin { get; set; }
        public float? RlengMax { get; set; }

        public float? RthkMin { get; set; }
        public float? RthkMax { get; set; }

        public float? RwidthMin { get; set; }
        public float? RwidthMax { get; set; }

        public string Routing { get; set; }

        public string Surfbid { get; set; }

        public string Surfbnam { get; set; }

        public string Surftid { get; set; }

        public string Surftnam { get; set; }

        public string TagGroove { get; set; }

        public string TEXT1 { get; set; }

        public string TEXT2 { get; set; }

        /// <summary>
        /// Weight is the only range typed double?, so its bounds keep about fifteen significant
        /// digits where the float ranges keep about seven.
        /// </summary>
        public double? WeightMin { get; set; }
        public double? WeightMax { get; set; }

        /// <summary>
        /// PartId here is a plain string with no length attribute, so this class accepts any
        /// length, even though the BomData2 and BomData3 create inputs limit PartId to 16
        /// characters.
        /// </summary>
        public string PartId { get; set; }

    }
}
