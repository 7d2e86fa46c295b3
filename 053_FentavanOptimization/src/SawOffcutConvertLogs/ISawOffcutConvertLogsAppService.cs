/*
 * Declares the ABP application service contract for saw offcut convert log records, with a paged,
 * filtered list query and get, create, update and delete of one record by its Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SawOffcutConvertLogs
{
    public interface ISawOffcutConvertLogsAppService : IApplicationService
    {
        Task<PagedResultDto<SawOffcutConvertLogDto>> GetListAsync(GetSawOffcutConvertLogsInput input);

        Task<SawOffcutConvertLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SawOffcutConvertLogDto> CreateAsync(SawOffcutConvertLogCreateDto input);

        Task<SawOffcutConvertLogDto> UpdateAsync(Guid id, SawOffcutConvertLogUpdateDto input);
    }
}
