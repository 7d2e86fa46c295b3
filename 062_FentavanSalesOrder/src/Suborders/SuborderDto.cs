using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// A sub-order of a sales order, as the sub-order service returns it.
    /// </summary>
    public class SuborderDto : EntityDto<Guid>
    {
    }
}
