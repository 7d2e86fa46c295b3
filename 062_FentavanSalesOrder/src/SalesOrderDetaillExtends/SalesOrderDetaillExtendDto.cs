using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderDetaillExtends
{
    /// <summary>
    /// A sales order line extension, as its service returns it.
    /// </summary>
    public class SalesOrderDetaillExtendDto : EntityDto<Guid>
    {
    }
}
