using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransforms
{
    /// <summary>
    /// A transform of a catalog product order item detail.
    /// </summary>
    public class CatalogProductOrderItemDetailTransformDto : EntityDto<Guid>
    {
    }
}
