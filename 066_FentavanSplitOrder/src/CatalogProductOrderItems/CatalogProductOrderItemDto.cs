using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItems
{
    /// <summary>
    /// An item of a catalog product order.
    /// </summary>
    public class CatalogProductOrderItemDto : EntityDto<Guid>
    {
    }
}
