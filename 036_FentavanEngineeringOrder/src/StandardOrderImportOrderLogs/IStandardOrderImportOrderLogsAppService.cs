/*
 * Declares plain CRUD for import-order log entries of standard orders: a paged list filtered by
 * its own input type, get and delete by Guid, and create and update that return the resulting log
 * DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.StandardOrderImportOrderLogs
{
    public interface IStandardOrderImportOrderLogsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderImportOrderLogDto>> GetListAsync(GetStandardOrderImportOrderLogsInput input);

        Task<StandardOrderImportOrderLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderImportOrderLogDto> CreateAsync(StandardOrderImportOrderLogCreateDto input);

        Task<StandardOrderImportOrderLogDto> UpdateAsync(Guid id, StandardOrderImportOrderLogUpdateDto input);
    }
}
