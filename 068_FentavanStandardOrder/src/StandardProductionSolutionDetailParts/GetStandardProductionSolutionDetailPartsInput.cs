/*
 * Carries the query parameters for listing detail-part records. Paging and sorting come from the
 * ABP base class, and every other field is an optional criterion. Text criteria are plain strings,
 * and numeric criteria come as nullable Min/Max pairs. The upload flag and the two identifiers are
 * nullable, so each can be left unset. The class holds no logic of its own.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailParts
{
    /// <summary>
    /// Inherits SkipCount, MaxResultCount and Sorting from ABP's PagedAndSortedResultRequestDto. A
    /// caller pages by raising SkipCount in steps of MaxResultCount, for example 0, 20 and 40 with
    /// a page size of 20.
    /// </summary>
    public class GetStandardProductionSolutionDetailPartsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Holds a single free-text value, separate from the per-field string criteria below, with
        /// no length limit or validation attribute on it.
        /// </summary>
        public string FilterText { get; set; }

        public string ArtDescript1 { get; set; }
        public string ArticleID { get; set; }
        /// <summary>
        /// Numeric criteria come as pairs of nullable bounds, and either bound of a pair can be set
        /// without the other. Nothing in this class compares them, so Min 5 with Max 2 is accepted
        /// as sent.
        /// </summary>
        public float? AssemblyAreaMin { get; set; }
        public float? AssemblyAreaMax { get; set; }
        public string Barcode { get; set; }
        public float? CLengMin { get; set; }
        public float? CLengMax { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public float? CntMin { get; set; }
        public float? CntMax { get; set; }
        public string Cpid { get; set; }
        public float? CthkMin { get; set; }
        public float? CthkMax { get; set; }
        /// <summary>
        /// Flag, count and type pairs such as this one are nullable int rather than float, so they
        /// take whole numbers only.
        /// </summary>
        public int? CutFlagMin { get; set; }
        public int? CutFlagMax { get; set; }
        public float? CwidthMin { get; set; }
        public float? CwidthMax { get; set; }
        public string DetailName { get; set; }
        public int? DetailNumberMin { get; set; }
        public int? DetailNumberMax { get; set; }
        public int? DetailTypeMin { get; set; }
        public int? DetailTypeMax { get; set; }
        public int? EdgeCntMin { get; set; }
        public int? EdgeCntMax { get; set; }
        public float? EdgeLengthMin { get; set; }
        public float? EdgeLengthMax { get; set; }
        public string FCode { get; set; }
        public float? FlengMin { get; set; }
        public float? FlengMax { get; set; }
        public string FName { get; set; }
        public float? FthkMin { get; set; }
        public float? FthkMax { get; set; }
        public float? FwidthMin { get; set; }
        public float? FwidthMax { get; set; }
        public string Groupname { get; set; }
        public string IdText { get; set; }
        public string Info1 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info14 { get; set; }
        public string Info15 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Ispec { get; set; }
        /// <summary>
        /// The nullable bool gives three states: null leaves the criterion unset, while true and
        /// false are distinct settings.
        /// </summary>
        public bool? IsUploadPictures { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public string Matgrid { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        public string MatProducer { get; set; }
        public int? NCFlagMin { get; set; }
        public int? NCFlagMax { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Kept as a nullable Guid rather than a string, so it carries either no value or a
        /// complete identifier.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        public string Posstr { get; set; }
        public string Prfid1 { get; set; }
        public string Prfid2 { get; set; }
        public string Prfid3 { get; set; }
        public string Prfid4 { get; set; }
        public string Prfname1 { get; set; }
        public string Prfname2 { get; set; }
        public string Prfname3 { get; set; }
        public string Prfname4 { get; set; }
        public int? ProductCntMin { get; set; }
        public int? ProductCntMax { get; set; }
        public float? ProductDepthMin { get; set; }
        public float? ProductDepthMax { get; set; }
        public float? ProductHeightMin { get; set; }
        public float? ProductHeightMax { get; set; }
        public string ProductName { get; set; }
        public float? ProductWidthMin { get; set; }
        public float? ProductWidthMax { get; set; }
        public string Routing { get; set; }
        public int? SetNoMin { get; set; }
        public int? SetNoMax { get; set; }
        public string SolutionNo { get; set; }
        public string StandardOrderBarcode { get; set; }
        public int? SysTypeMin { get; set; }
        public int? SysTypeMax { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string UPI { get; set; }
        /// <summary>
        /// Second nullable Guid criterion. Like OrderItemDetailId, it stays null unless the caller
        /// sets it, and both can be set together.
        /// </summary>
        public Guid? StandardProductionSolutionDetailId { get; set; }
    }
}
