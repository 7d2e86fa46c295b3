/*
 * Declares CRUD operations for knife data counter records: paged listing driven by its own input
 * type, fetch and delete by Guid id, and create or update, where update takes the target id apart
 * from its body.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Machine.MachineKnifeDataCounters
{
    public interface IMachineKnifeDataCountersAppService : IApplicationService
    {
        Task<PagedResultDto<MachineKnifeDataCounterDto>> GetListAsync(GetMachineKnifeDataCountersInput input);
		
		Task<MachineKnifeDataCounterDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineKnifeDataCounterDto> CreateAsync(MachineKnifeDataCounterCreateDto input);

        Task<MachineKnifeDataCounterDto> UpdateAsync(Guid id, MachineKnifeDataCounterUpdateDto input);
    }
}
