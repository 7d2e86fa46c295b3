using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderRemittances
{
    /// <summary>
    /// A sales order remittance, as its service returns it.
    /// </summary>
    public class SalesOrderRemittanceDto : EntityDto<Guid>
    {
    }
}
