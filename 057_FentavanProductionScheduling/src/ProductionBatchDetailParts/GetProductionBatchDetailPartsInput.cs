/*
 * Carries the query for a paged, sorted list of batch detail parts. The inherited ABP paging
 * fields (MaxResultCount, SkipCount, Sorting) pick the page, and the rest are optional criteria.
 * Text fields and nullable numbers, dates and ids can all be left unset. Numeric dimensions and
 * counts come as Min/Max pairs, so a range can be given from either end or both. One group of
 * fields are plain value types, so they always hold a number and read 0 when a caller leaves them
 * out. The type holds no logic; whatever runs the query decides how each field is applied.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailParts
{
    public class GetProductionBatchDetailPartsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text search term, separate from the field-by-field criteria below; it stays null
        /// when not sent.
        /// </summary>
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string ProductName { get; set; }
        public string ArtDescript1 { get; set; }
        public string Groupname { get; set; }
        /// <summary>
        /// Both ends of each Min/Max pair are nullable, so each end of a range can be left open on
        /// its own, and a sent 0 stays distinct from an absent bound. For example, a request with
        /// ProductDepthMin=500 and no ProductDepthMax arrives as 500 and null.
        /// </summary>
        public float? ProductDepthMin { get; set; }
        public float? ProductDepthMax { get; set; }
        public float? ProductWidthMin { get; set; }
        public float? ProductWidthMax { get; set; }
        public float? ProductHeightMin { get; set; }
        public float? ProductHeightMax { get; set; }
        public int? ProductCntMin { get; set; }
        public int? ProductCntMax { get; set; }
        public string DetailName { get; set; }
        public string Matgrid { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string Ispec { get; set; }
        public float? CLengMin { get; set; }
        public float? CLengMax { get; set; }
        public float? CwidthMin { get; set; }
        public float? CwidthMax { get; set; }
        public float? CthkMin { get; set; }
        public float? CthkMax { get; set; }
        public float? AssemblyAreaMin { get; set; }
        public float? AssemblyAreaMax { get; set; }
        public float? FlengMin { get; set; }
        public float? FlengMax { get; set; }
        public float? FwidthMin { get; set; }
        public float? FwidthMax { get; set; }
        public float? FthkMin { get; set; }
        public float? FthkMax { get; set; }
        public string Barcode { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string UPI { get; set; }
        public string Routing { get; set; }
        /// <summary>
        /// SetNo and DetailNumber ranges are int pairs like ProductCnt, while the count range just
        /// below is float.
        /// </summary>
        public int? SetNoMin { get; set; }
        public int? SetNoMax { get; set; }
        public int? DetailNumberMin { get; set; }
        public int? DetailNumberMax { get; set; }
        /// <summary>
        /// CntMin and CntMax are float while ProductCntMin/Max, EdgeCntMin/Max and the other count
        /// ranges are int, so only this pair can carry a fractional count bound.
        /// </summary>
        public float? CntMin { get; set; }
        public float? CntMax { get; set; }
        public int? EdgeCntMin { get; set; }
        public int? EdgeCntMax { get; set; }
        /// <summary>
        /// Profile fields come in numbered slots. Prfid and Prfname run 1 to 12, with slots 5 to 12
        /// declared further down. ProfilOrderid and ProfilComment run 1 to 12, PrfThk and
        /// Scplusstaer 1 to 12, and Prfproducer only 1 to 4.
        /// </summary>
        public string Prfid1 { get; set; }
        public string Prfid2 { get; set; }
        public string Prfid3 { get; set; }
        public string Prfid4 { get; set; }
        public string Prfname1 { get; set; }
        public string Prfname2 { get; set; }
        public string Prfname3 { get; set; }
        public string Prfname4 { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Nullable Guid, so the parts query can be sent without naming a parent batch detail.
        /// </summary>
        public Guid? ProductionBatchDetailId { get; set; }
        /// <summary>
        /// Unlike the other numeric criteria, DetailType is a plain int: it can't be left unset,
        /// and a request that omits it arrives as 0.
        /// </summary>
        public int DetailType { get; set; }
        public int? SysType { get; set; }
        public string Cpid { get; set; }
        public string ArticleID { get; set; }
        /// <summary>
        /// Info1 to Info15, ProductInfo1 to ProductInfo10 and OrderInfo1 to OrderInfo10 are
        /// free-text slots with no length limit on this input type.
        /// </summary>
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info14 { get; set; }
        public string Info15 { get; set; }
        /// <summary>
        /// NCFlag and CutFlag are nullable ints, so a request can leave either flag out entirely.
        /// </summary>
        public int? NCFlag { get; set; }
        public int? CutFlag { get; set; }
        public string IdText { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string MatOrderId { get; set; }
        public string MatBestellung { get; set; }
        public string MatProducer { get; set; }
        public string MatComment { get; set; }
        public string Posstr { get; set; }
        public string ProductInfo1 { get; set; }
        public string ProductInfo2 { get; set; }
        public string ProductInfo3 { get; set; }
        public string ProductInfo4 { get; set; }
        public string ProductInfo5 { get; set; }
        public string ProductInfo6 { get; set; }
        public string ProductInfo7 { get; set; }
        public string ProductInfo8 { get; set; }
        public string ProductInfo9 { get; set; }
        public string ProductInfo10 { get; set; }
        public string Comm { get; set; }
        public string Articleno { get; set; }
        public string Employee { get; set; }
        public string Customer { get; set; }
        public string Client { get; set; }
        public string Program { get; set; }
        public string OrderInfo1 { get; set; }
        public string OrderInfo2 { get; set; }
        public string OrderInfo3 { get; set; }
        public string OrderInfo4 { get; set; }
        public string OrderInfo5 { get; set; }
        public string OrderInfo6 { get; set; }
        public string OrderInfo7 { get; set; }
        public string OrderInfo8 { get; set; }
        public string OrderInfo9 { get; set; }
        public string OrderInfo10 { get; set; }
        /// <summary>
        /// DeliveryDate and ShippingDate are single nullable values, not From/To pairs, so only one
        /// date each can be given.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        public DateTime? ShippingDate { get; set; }
        public string TextShort { get; set; }
        public string TextLong { get; set; }
        public string Remark { get; set; }
        public string Prfid5 { get; set; }
        public string Prfname5 { get; set; }
        public string Prfid6 { get; set; }
        public string Prfname6 { get; set; }
        public string Prfid7 { get; set; }
        public string Prfname7 { get; set; }
        public string Prfid8 { get; set; }
        public string Prfname8 { get; set; }
        public string Prfid9 { get; set; }
        public string Prfname9 { get; set; }
        public string Prfid10 { get; set; }
        public string Prfname10 { get; set; }
        public string Prfid11 { get; set; }
        public string Prfname11 { get; set; }
        public string Prfid12 { get; set; }
        public string Prfname12 { get; set; }
        public string ProfilOrderid1 { get; set; }
        public string ProfilComment1 { get; set; }
        public string ProfilOrderid2 { get; set; }
        public string ProfilComment2 { get; set; }
        public string ProfilOrderid3 { get; set; }
        public string ProfilComment3 { get; set; }
        public string ProfilOrderid4 { get; set; }
        public string ProfilComment4 { get; set; }
        public string ProfilOrderid5 { get; set; }
        public string ProfilComment5 { get; set; }
        public string ProfilOrderid6 { get; set; }
        public string ProfilComment6 { get; set; }
        public string ProfilOrderid7 { get; set; }
        public string ProfilComment7 { get; set; }
        public string ProfilOrderid8 { get; set; }
        public string ProfilComment8 { get; set; }
        public string ProfilOrderid9 { get; set; }
        public string ProfilComment9 { get; set; }
        public string ProfilOrderid10 { get; set; }
        public string ProfilComment10 { get; set; }
        public string ProfilOrderid11 { get; set; }
        public string ProfilComment11 { get; set; }
        public string ProfilOrderid12 { get; set; }
        public string ProfilComment12 { get; set; }
        /// <summary>
        /// PrfThk1 to PrfThk12 and Scplusstaer1 to Scplusstaer12 are non-nullable floats. A request
        /// that sets none of them still carries 24 zeros, and a sent 0 can't be told apart from an
        /// omitted field.
        /// </summary>
        public float PrfThk1 { get; set; }
        public float PrfThk2 { get; set; }
        public float PrfThk3 { get; set; }
        public float PrfThk4 { get; set; }
        public float PrfThk5 { get; set; }
        public float PrfThk6 { get; set; }
        public float PrfThk7 { get; set; }
        public float PrfThk8 { get; set; }
        public float PrfThk9 { get; set; }
        public float PrfThk10 { get; set; }
        public float PrfThk11 { get; set; }
        public float PrfThk12 { get; set; }
        public float Scplusstaer1 { get; set; }
        public float Scplusstaer2 { get; set; }
        public float Scplusstaer3 { get; set; }
        public float Scplusstaer4 { get; set; }
        public float Scplusstaer5 { get; set; }
        public float Scplusstaer6 { get; set; }
        public float Scplusstaer7 { get; set; }
        public float Scplusstaer8 { get; set; }
        public float Scplusstaer9 { get; set; }
        public float Scplusstaer10 { get; set; }
        public float Scplusstaer11 { get; set; }
        public float Scplusstaer12 { get; set; }
        /// <summary>
        /// Prfproducer stops at slot 4 while the other profile series reach 12.
        /// </summary>
        public string Prfproducer1 { get; set; }
        public string Prfproducer2 { get; set; }
        public string Prfproducer3 { get; set; }
        public string Prfproducer4 { get; set; }
    }
}
