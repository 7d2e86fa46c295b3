/*
 * Declares operations for machine state counters: paged listing, fetch, delete, create and update
 * by Guid id, and list-based insert and update calls for many counters.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.MachineStatesCounters
{
    public interface IMachineStatesCountersAppService : IApplicationService
    {
        Task<PagedResultDto<MachineStatesCounterDto>> GetListAsync(GetMachineStatesCountersInput input);
		
		Task<MachineStatesCounterDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineStatesCounterDto> CreateAsync(MachineStatesCounterCreateDto input);

        Task<MachineStatesCounterDto> UpdateAsync(Guid id, MachineStatesCounterUpdateDto input);

		/// <summary>
		/// Returns no created DTOs, in contrast with the single-record CreateAsync.
		/// </summary>
		Task BlukInsertAsync(List<MachineStatesCounterCreateDto> inputs);

		Task BulkUpdateAsync(List<MachineStatesCounterUpdateDto> inputs);
    }
}
