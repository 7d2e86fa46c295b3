/*
 * Describes a paged, sorted query over detail transform records, adding to ABP's
 * PagedAndSortedResultRequestDto one optional filter per field of the transform: a Min and Max
 * pair for each number, a single value for each string and bool, and a free FilterText.
 */
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransforms
{
    public class GetCatalogProductOrderItemDetailTransformsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText stands apart from the per-field filters and is nullable like all of them.
        /// </summary>
        public string? FilterText { get; set; }
        /// <summary>
        /// Min and Max are independent nullable bounds, so ArticleDepthMin 100 with ArticleDepthMax
        /// null sets only a lower bound; nothing here checks that Min is not above Max.
        /// </summary>
        public float? ArticleDepthMin { get; set; }
        public float? ArticleDepthMax { get; set; }
        public float? ArticleHeightMin { get; set; }
        public float? ArticleHeightMax { get; set; }
        public float? ArticleOrxMin { get; set; }
        public float? ArticleOrxMax { get; set; }
        public float? ArticleOryMin { get; set; }
        public float? ArticleOryMax { get; set; }
        public float? ArticleOrzMin { get; set; }
        public float? ArticleOrzMax { get; set; }
        public float? ArticleWidthMin { get; set; }
        public float? ArticleWidthMax { get; set; }
        public float? ArticleXMin { get; set; }
        public float? ArticleXMax { get; set; }
        public float? ArticleYMin { get; set; }
        public float? ArticleYMax { get; set; }
        public float? ArticleZMin { get; set; }
        public float? ArticleZMax { get; set; }
        /// <summary>
        /// String fields such as Barcode take one value rather than a range.
        /// </summary>
        public string? Barcode { get; set; }
        public float? BoxPOSXMin { get; set; }
        public float? BoxPOSXMax { get; set; }
        public float? BoxPOSYMin { get; set; }
        public float? BoxPOSYMax { get; set; }
        public float? BoxPOSZMin { get; set; }
        public float? BoxPOSZMax { get; set; }
        public float? BoxSizeXMin { get; set; }
        public float? BoxSizeXMax { get; set; }
        public float? BoxSizeYMin { get; set; }
        public float? BoxSizeYMax { get; set; }
        public float? BoxSizeZMin { get; set; }
        public float? BoxSizeZMax { get; set; }
        public float? DepthMin { get; set; }
        public float? DepthMax { get; set; }
        public string? DetailName { get; set; }
        /// <summary>
        /// DetailType is an int in the record, so its bounds are int? rather than float?.
        /// </summary>
        public int? DetailTypeMin { get; set; }
        public int? DetailTypeMax { get; set; }
        public string? ErrorUid { get; set; }
        public float? HeightMin { get; set; }
        public float? HeightMax { get; set; }
        /// <summary>
        /// bool? gives three states, null, true and false, so a caller can leave IsHidden unset
        /// instead of being forced to pick a value.
        /// </summary>
        public bool? IsHidden { get; set; }
        public bool? IsNoStandard { get; set; }
        public string? Matname { get; set; }
        public string? OrderId { get; set; }
        public string? Origin { get; set; }
        public float? OrxMin { get; set; }
        public float? OrxMax { get; set; }
        public float? OryMin { get; set; }
        public float? OryMax { get; set; }
        public float? OrzMin { get; set; }
        public float? OrzMax { get; set; }
        public string? PackageCode { get; set; }
        /// <summary>
        /// PartXml gets a filter too, though the update input puts no length cap on it.
        /// </summary>
        public string? PartXml { get; set; }
        public string? ProductName { get; set; }
        public string? RowId { get; set; }
        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }
        public float? XMin { get; set; }
        public float? XMax { get; set; }
        public float? YMin { get; set; }
        public float? YMax { get; set; }
        public float? ZMin { get; set; }
        public float? ZMax { get; set; }
    }
}
