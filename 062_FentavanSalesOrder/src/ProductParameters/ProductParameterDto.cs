using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ProductParameters
{
    /// <summary>
    /// A product parameter, as the product parameter service returns it.
    /// </summary>
    public class ProductParameterDto : EntityDto<Guid>
    {
    }
}
