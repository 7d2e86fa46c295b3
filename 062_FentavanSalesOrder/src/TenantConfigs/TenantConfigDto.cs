using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.TenantConfigs
{
    /// <summary>
    /// A tenant configuration, as its service returns it.
    /// </summary>
    public class TenantConfigDto : EntityDto<Guid>
    {
    }
}
