using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.RemoteDataConfigs.Dtos
{
    /// <summary>
    /// A remote data configuration, as its service returns it.
    /// </summary>
    public class RemoteDataConfigDto : EntityDto<Guid>
    {
    }
}
