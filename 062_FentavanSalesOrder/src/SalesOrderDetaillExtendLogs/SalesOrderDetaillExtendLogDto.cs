using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderDetaillExtendLogs
{
    /// <summary>
    /// A log of a sales order line extension, as its service returns it.
    /// </summary>
    public class SalesOrderDetaillExtendLogDto : EntityDto<Guid>
    {
    }
}
