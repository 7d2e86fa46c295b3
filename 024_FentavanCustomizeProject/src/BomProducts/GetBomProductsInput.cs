/*
 * Query parameters for listing product lines: SkipCount, MaxResultCount and Sorting from
 * PagedAndSortedResultRequestDto, a free-text FilterText, and one criterion per product field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomProducts
{
    public class GetBomProductsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// String criteria are single values with no length limits, and unlike the other product
        /// inputs this type has no BomOrderId criterion.
        /// </summary>
        public string ArtDescript1 { get; set; }
        public string ArticlInfo1 { get; set; }
        public string ArticlInfo2 { get; set; }
        public string ArticlInfo3 { get; set; }
        public string ArticlInfo4 { get; set; }
        public string ArticlInfo5 { get; set; }
        /// <summary>
        /// Dates and numbers get nullable Min/Max pairs, so either bound can be left out; for
        /// example, ProductWidthMin = 600 with ProductWidthMax = null supplies only a lower bound.
        /// </summary>
        public DateTime? CreatedTimeMin { get; set; }
        public DateTime? CreatedTimeMax { get; set; }
        public string Groupname { get; set; }
        public string OrderId { get; set; }
        public string Posstr { get; set; }
        public int? ProductCntMin { get; set; }
        public int? ProductCntMax { get; set; }
        public string ProductCode { get; set; }
        public float? ProductDepthMin { get; set; }
        public float? ProductDepthMax { get; set; }
        public float? ProductHeightMin { get; set; }
        public float? ProductHeightMax { get; set; }
        public string ProductInfo2 { get; set; }
        public string ProductInfo3 { get; set; }
        public string ProductInfo4 { get; set; }
        public string ProductInfo5 { get; set; }
        public int? ProductTypeMin { get; set; }
        public int? ProductTypeMax { get; set; }
        public float? ProductWeightMin { get; set; }
        public float? ProductWeightMax { get; set; }
        public float? ProductWidthMin { get; set; }
        public float? ProductWidthMax { get; set; }
    }
}
