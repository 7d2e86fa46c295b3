using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Products
{
    /// <summary>
    /// A product, as the product service lists and returns it.
    /// </summary>
    public class ProductDto : EntityDto<Guid>
    {
    }
}
