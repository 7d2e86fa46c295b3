using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ProductParameterExts
{
    /// <summary>
    /// An extended product parameter, as its service returns it.
    /// </summary>
    public class ProductParameterExtDto : EntityDto<Guid>
    {
    }
}
