/*
 * Pairs a contour with its parent transform so one result can return both; both properties start
 * as null! and rely on whatever builds this object to fill them.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetailTransforms;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransformContours
{
    public class CatalogProductOrderItemDetailTransformContourWithNavigationPropertiesDto
    {
        public CatalogProductOrderItemDetailTransformContourDto CatalogProductOrderItemDetailTransformContour { get; set; } = null!;
        public CatalogProductOrderItemDetailTransformDto CatalogProductOrderItemDetailTransform { get; set; } = null!;
    }
}
