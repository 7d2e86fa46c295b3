/*
 * Declares the plain CRUD contract for SalesOrderDetaillExtendLog records. Items are addressed by
 * Guid id, with paging driven by GetSalesOrderDetaillExtendLogsInput.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderDetaillExtendLogs
{
    public interface ISalesOrderDetaillExtendLogsAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderDetaillExtendLogDto>> GetListAsync(GetSalesOrderDetaillExtendLogsInput input);

        Task<SalesOrderDetaillExtendLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderDetaillExtendLogDto> CreateAsync(SalesOrderDetaillExtendLogCreateDto input);

        Task<SalesOrderDetaillExtendLogDto> UpdateAsync(Guid id, SalesOrderDetaillExtendLogUpdateDto input);
    }
}
