/*
 * Declares CRUD for sales order remittances keyed by Guid, plus PassAsync and RejectAsync. Both
 * take only the remittance id and return nothing, so no further data travels with either decision.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderRemittances
{
    public interface ISalesOrderRemittanceAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderRemittanceDto>> GetListAsync(GetSalesOrderRemittancesInput input);

        Task<SalesOrderRemittanceDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderRemittanceDto> CreateAsync(SalesOrderRemittanceCreateDto input);

        Task<SalesOrderRemittanceDto> UpdateAsync(Guid id, SalesOrderRemittanceUpdateDto input);

        Task PassAsync(Guid id);

        Task RejectAsync(Guid id);
    }
}
