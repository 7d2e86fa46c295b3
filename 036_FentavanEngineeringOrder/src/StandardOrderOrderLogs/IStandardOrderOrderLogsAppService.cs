/*
 * Declares plain CRUD for standard-order log entries: a paged list filtered by
 * GetStandardOrderOrderLogsInput, get and delete by Guid, and create and update that return the
 * resulting log DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.StandardOrderOrderLogs
{
    public interface IStandardOrderOrderLogsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderOrderLogDto>> GetListAsync(GetStandardOrderOrderLogsInput input);

        Task<StandardOrderOrderLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderOrderLogDto> CreateAsync(StandardOrderOrderLogCreateDto input);

        Task<StandardOrderOrderLogDto> UpdateAsync(Guid id, StandardOrderOrderLogUpdateDto input);
    }
}
