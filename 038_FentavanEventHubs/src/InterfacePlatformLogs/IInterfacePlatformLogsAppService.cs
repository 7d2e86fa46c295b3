/*
 * Contract for paged, filtered listing, reading, creating, updating and deleting interface
 * platform log entries, each returned as InterfacePlatformLogDto. Update takes its target id
 * separately from the input body.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EventHubs.InterfacePlatformLogs
{
    public interface IInterfacePlatformLogsAppService:IApplicationService
    {
        Task<PagedResultDto<InterfacePlatformLogDto>> GetListAsync(GetInterfacePlatformLogsInput input);
        Task<InterfacePlatformLogDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        Task<InterfacePlatformLogDto> CreateAsync(InterfacePlatformLogCreateDto input);
        Task<InterfacePlatformLogDto> UpdateAsync(Guid id, InterfacePlatformLogUpdateDto input);
    }
}
