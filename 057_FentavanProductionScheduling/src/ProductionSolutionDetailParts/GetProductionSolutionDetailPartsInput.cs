/*
 * Carries the query for listing production solution detail parts. PagedAndSortedResultRequestDto
 * supplies SkipCount, MaxResultCount and Sorting. The other properties hold a free-text value and
 * per-field criteria. Text criteria mirror the part's string columns. Each numeric column gets a
 * nullable Min and Max pair whose type matches the part's field: int? for counts and float? for
 * measures.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailParts
{
    public class GetProductionSolutionDetailPartsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A single free-text value, kept apart from the per-field criteria below; no validation
        /// attribute limits its length.
        /// </summary>
        public string FilterText { get; set; }

        public string SolutionNo { get; set; }
        public string ProductName { get; set; }
        public string ArtDescript1 { get; set; }
        public string Groupname { get; set; }
        /// <summary>
        /// Both bounds are nullable, so a caller can send only a Min, only a Max, both or neither;
        /// for example, ProductDepthMin = 500 with ProductDepthMax left null supplies just a lower
        /// bound.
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
        public int? SetNoMin { get; set; }
        public int? SetNoMax { get; set; }
        public int? DetailNumberMin { get; set; }
        public int? DetailNumberMax { get; set; }
        /// <summary>
        /// CntMin and CntMax are float? rather than int? because the part's Cnt is float?, unlike
        /// the int counts such as ProductCnt and EdgeCnt.
        /// </summary>
        public float? CntMin { get; set; }
        public float? CntMax { get; set; }
        public int? EdgeCntMin { get; set; }
        public int? EdgeCntMax { get; set; }
        public string Prfid1 { get; set; }
        public string Prfid2 { get; set; }
        public string Prfid3 { get; set; }
        public string Prfid4 { get; set; }
        public string Prfname1 { get; set; }
        public string Prfname2 { get; set; }
        public string Prfname3 { get; set; }
        public string Prfname4 { get; set; }


    }
}
