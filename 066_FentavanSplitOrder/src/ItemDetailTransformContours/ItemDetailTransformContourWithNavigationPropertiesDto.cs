/*
 * Pairs one contour DTO with a transform DTO, so a caller gets both in a single result.
 */
using Fentavan.SplitOrder.ItemDetailTransforms;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailTransformContours
{
    public class ItemDetailTransformContourWithNavigationPropertiesDto
    {
        public ItemDetailTransformContourDto ItemDetailTransformContour { get; set; }

        public ItemDetailTransformDto ItemDetailTransform { get; set; }

    }
}
