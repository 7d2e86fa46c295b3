/*
 * Declares a read-and-append contract for customer traces: the filtered list comes back unpaged,
 * and entries are created without being returned.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.CRM.CustomersTraces.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersTraces
{
    public interface ICustomersTraceAppService : IApplicationService
    {
        Task<List<CustomersTraceDto>> GetListAsync(GetCustomersTraceInput input);

        Task CreateAsync(CustomersTraceCreateDto input);
    }
}
