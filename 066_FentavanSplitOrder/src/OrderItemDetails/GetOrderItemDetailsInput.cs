/*
 * Bundles a paged, sorted request for order item details with optional per-column criteria. Text
 * columns take a single string, numeric columns a nullable Min and Max pair, and flags a nullable
 * bool, so any criterion left null can be told apart from an explicit zero or false. Paging and
 * sort order come from the inherited ABP request base.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// The ABP base contributes SkipCount, MaxResultCount and Sorting, so a caller wanting the
    /// third page of ten sets SkipCount to 20 and MaxResultCount to 10, which covers rows 21 to 30.
    /// </summary>
    public class GetOrderItemDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Each Min and Max pair is two independent nullables, so one bound may be set without the
        /// other; the type itself places no rule between the two values.
        /// </summary>
        public int? DetailTypeMin { get; set; }
        public int? DetailTypeMax { get; set; }
        public int? SysTypeMin { get; set; }
        public int? SysTypeMax { get; set; }
        public string Cpid { get; set; }
        public string DetailName { get; set; }
        public string ArticleID { get; set; }
        /// <summary>
        /// Dimension, weight, price and count bounds are float, holding about seven significant
        /// digits, the same type as the matching columns of the create DTO.
        /// </summary>
        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }
        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }
        public float? ThkMin { get; set; }
        public float? ThkMax { get; set; }
        public float? WeightMin { get; set; }
        public float? WeightMax { get; set; }
        public float? DetailPriceMin { get; set; }
        public float? DetailPriceMax { get; set; }
        public float? CntMin { get; set; }
        public float? CntMax { get; set; }
        public string Ncno { get; set; }
        public string Barcode { get; set; }
        public string Checksum1 { get; set; }
        public string Checksum2 { get; set; }
        public int? BomFlagMin { get; set; }
        public int? BomFlagMax { get; set; }
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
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
        /// A nullable bool gives three states: null leaves the criterion unset, while true and
        /// false each name a value.
        /// </summary>
        public bool? IsStandardPart { get; set; }
        public string Partposstr { get; set; }
        public bool? IsPackage { get; set; }
        public string Routing { get; set; }
        public string Discriminator { get; set; }
        public string TextLong { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// CLength bounds use double, a wider type than the nullable float CLength of the create
        /// DTO.
        /// </summary>
        public double? CLengthMin { get; set; }
        public double? CLengthMax { get; set; }
        public float? FlengMin { get; set; }
        public float? FlengMax { get; set; }
        public float? FwidthMin { get; set; }
        public float? FwidthMax { get; set; }
        public float? FthkMin { get; set; }
        public float? FthkMax { get; set; }
        public float? ClengMin { get; set; }
        public float? ClengMax { get; set; }
        public float? CwidthMin { get; set; }
        public float? CwidthMax { get; set; }
        public float? CthkMin { get; set; }
        public float? CthkMax { get; set; }
        public float? RlengMin { get; set; }
        public float? RlengMax { get; set; }
        public float? RwidthMin { get; set; }
        public float? RwidthMax { get; set; }
        public float? RthkMin { get; set; }
        public float? RthkMax { get; set; }
        public float? AssemblyAreaMin { get; set; }
        public float? AssemblyAreaMax { get; set; }
        public int? NCFlagMin { get; set; }
        public int? NCFlagMax { get; set; }
        public int? CutFlagMin { get; set; }
        public int? CutFlagMax { get; set; }
        public string Ispec { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string Matgrid { get; set; }
        public float? MatPriceMin { get; set; }
        public float? MatPriceMax { get; set; }
        public string Surftid { get; set; }
        public string Surftnam { get; set; }
        public string Surfbid { get; set; }
        public string Surfbnam { get; set; }
        public string Kms { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string IdText { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string MatOrderId { get; set; }
        public string MatBestellung { get; set; }
        public string MatProducer { get; set; }
        public string MatComment { get; set; }
        public string IdNcno { get; set; }
        /// <summary>
        /// OrderItemId is a nullable Guid, so an unset value stays null rather than Guid.Empty.
        /// </summary>
        public Guid? OrderItemId { get; set; }
        public string SourceRouting { get; set; }
        /// <summary>
        /// DetailType appears both as an exact nullable value and as the DetailTypeMin and
        /// DetailTypeMax pair above, so a request can carry either form, both, or neither.
        /// </summary>
        public int? DetailType { get; set; }
        public string WSCode { get; set; }
        public string UPI { get; set; }
        public string UPI1 { get; set; }
    }
}
