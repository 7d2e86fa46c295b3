/*
 * Holds the query parameters for listing the extended batch detail part records. It combines ABP
 * paging and sorting with a free-text FilterText, exact-value string fields, nullable Guid ids,
 * and nullable float Min/Max pairs for the numbered PrfThk and Scplusstaer slots. Every property
 * declared here is nullable, so a client sends only the criteria it needs and the rest arrive as
 * null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailPartExtends
{
    /// <summary>
    /// Inherits SkipCount, MaxResultCount and Sorting from PagedAndSortedResultRequestDto, so one
    /// request object carries both the page window and the filter values.
    /// </summary>
    public class GetStandardProductionBatchDetailPartExtendsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A plain string, null when the request omits it, like every other reference-type property
        /// here.
        /// </summary>
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        /// <summary>
        /// Nullable, so an omitted id stays distinct from a value of Guid.Empty.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        public string PlanNo { get; set; }
        /// <summary>
        /// The Prfid and Prfname filters cover slots 5 through 12 only, while PrfThk, Scplusstaer,
        /// ProfilComment and ProfilOrderid cover 1 through 12. The part read DTO carries
        /// Prfid1–Prfid4 and Prfname1–Prfname4.
        /// </summary>
        public string Prfid10 { get; set; }
        public string Prfid11 { get; set; }
        public string Prfid12 { get; set; }
        public string Prfid5 { get; set; }
        public string Prfid6 { get; set; }
        public string Prfid7 { get; set; }
        public string Prfid8 { get; set; }
        public string Prfid9 { get; set; }
        public string Prfname10 { get; set; }
        public string Prfname11 { get; set; }
        public string Prfname12 { get; set; }
        public string Prfname5 { get; set; }
        public string Prfname6 { get; set; }
        public string Prfname7 { get; set; }
        public string Prfname8 { get; set; }
        public string Prfname9 { get; set; }
        /// <summary>
        /// Producer filters exist for slots 1 through 4 only.
        /// </summary>
        public string Prfproducer1 { get; set; }
        public string Prfproducer2 { get; set; }
        public string Prfproducer3 { get; set; }
        public string Prfproducer4 { get; set; }
        /// <summary>
        /// Each numbered slot has a pair of optional bounds that are set independently. For
        /// example, PrfThk1Min = 18 with PrfThk1Max left null gives a lower bound and no upper
        /// bound. Slots appear in text order (1, 10, 11, 12, 2, …), and binding matches by property
        /// name, so that order has no effect.
        /// </summary>
        public float? PrfThk1Min { get; set; }
        public float? PrfThk1Max { get; set; }
        public float? PrfThk10Min { get; set; }
        public float? PrfThk10Max { get; set; }
        public float? PrfThk11Min { get; set; }
        public float? PrfThk11Max { get; set; }
        public float? PrfThk12Min { get; set; }
        public float? PrfThk12Max { get; set; }
        public float? PrfThk2Min { get; set; }
        public float? PrfThk2Max { get; set; }
        public float? PrfThk3Min { get; set; }
        public float? PrfThk3Max { get; set; }
        public float? PrfThk4Min { get; set; }
        public float? PrfThk4Max { get; set; }
        public float? PrfThk5Min { get; set; }
        public float? PrfThk5Max { get; set; }
        public float? PrfThk6Min { get; set; }
        public float? PrfThk6Max { get; set; }
        public float? PrfThk7Min { get; set; }
        public float? PrfThk7Max { get; set; }
        public float? PrfThk8Min { get; set; }
        public float? PrfThk8Max { get; set; }
        public float? PrfThk9Min { get; set; }
        public float? PrfThk9Max { get; set; }
        /// <summary>
        /// The ProductInfo filters run from 1 to 10, again in text order.
        /// </summary>
        public string ProductInfo1 { get; set; }
        public string ProductInfo10 { get; set; }
        public string ProductInfo2 { get; set; }
        public string ProductInfo3 { get; set; }
        public string ProductInfo4 { get; set; }
        public string ProductInfo5 { get; set; }
        public string ProductInfo6 { get; set; }
        public string ProductInfo7 { get; set; }
        public string ProductInfo8 { get; set; }
        public string ProductInfo9 { get; set; }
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
        /// These have the same Min/Max shape as the PrfThk pairs, for twelve Scplusstaer slots. As
        /// single-precision values, a bound such as 0.1 is held only approximately.
        /// </summary>
        public float? Scplusstaer1Min { get; set; }
        public float? Scplusstaer1Max { get; set; }
        public float? Scplusstaer10Min { get; set; }
        public float? Scplusstaer10Max { get; set; }
        public float? Scplusstaer11Min { get; set; }
        public float? Scplusstaer11Max { get; set; }
        public float? Scplusstaer12Min { get; set; }
        public float? Scplusstaer12Max { get; set; }
        public float? Scplusstaer2Min { get; set; }
        public float? Scplusstaer2Max { get; set; }
        public float? Scplusstaer3Min { get; set; }
        public float? Scplusstaer3Max { get; set; }
        public float? Scplusstaer4Min { get; set; }
        public float? Scplusstaer4Max { get; set; }
        public float? Scplusstaer5Min { get; set; }
        public float? Scplusstaer5Max { get; set; }
        public float? Scplusstaer6Min { get; set; }
        public float? Scplusstaer6Max { get; set; }
        public float? Scplusstaer7Min { get; set; }
        public float? Scplusstaer7Max { get; set; }
        public float? Scplusstaer8Min { get; set; }
        public float? Scplusstaer8Max { get; set; }
        public float? Scplusstaer9Min { get; set; }
        public float? Scplusstaer9Max { get; set; }
        /// <summary>
        /// Nullable like OrderItemDetailId, so a request can carry no part id at all.
        /// </summary>
        public Guid? StandardProductionBatchDetailPartId { get; set; }
    }
}
