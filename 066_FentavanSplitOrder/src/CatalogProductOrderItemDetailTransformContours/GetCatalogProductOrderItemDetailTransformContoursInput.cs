/*
 * Describes a paged, sorted query over contour records: ABP's PagedAndSortedResultRequestDto
 * supplies the paging and sorting fields, and this class adds one optional filter per contour
 * field.
 */
using Volo.Abp.Application.Dtos;
using System;
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransformContours
{
    public class GetCatalogProductOrderItemDetailTransformContoursInput : PagedAndSortedResultRequestDto
    {
        public string? FilterText { get; set; }
        public string? OrderId { get; set; }
        /// <summary>
        /// Each numeric field gets a Min and Max pair, both nullable, so a caller may set one
        /// bound, both or neither, for example SBulgeMin 0.5 with no SBulgeMax.
        /// </summary>
        public float? SBulgeMin { get; set; }
        public float? SBulgeMax { get; set; }
        public bool? SBulgeSpecified { get; set; }
        public int? SCidMin { get; set; }
        public int? SCidMax { get; set; }
        public float? SegXMin { get; set; }
        public float? SegXMax { get; set; }
        public float? SegYMin { get; set; }
        public float? SegYMax { get; set; }
        public int? SSIdMin { get; set; }
        public int? SSIdMax { get; set; }
        public float? StartXMin { get; set; }
        public float? StartXMax { get; set; }
        public float? StartYMin { get; set; }
        public float? StartYMax { get; set; }
        public float? StartZMin { get; set; }
        public float? StartZMax { get; set; }
        public Guid? CatalogProductOrderItemDetailTransformId { get; set; }
    }
}
