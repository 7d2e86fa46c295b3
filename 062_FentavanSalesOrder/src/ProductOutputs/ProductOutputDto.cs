using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ProductOutputs
{
    /// <summary>
    /// A product output, as the product output service returns it.
    /// </summary>
    public class ProductOutputDto : EntityDto<Guid>
    {
    }
}
