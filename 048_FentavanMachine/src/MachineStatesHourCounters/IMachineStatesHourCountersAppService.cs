/*
 * Declares operations for hourly machine state counters: paged listing, single-record CRUD by Guid
 * id, and insert and update calls that each take a list of DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.MachineStatesHourCounters
{
    public interface IMachineStatesHourCountersAppService : IApplicationService
    {
        Task<PagedResultDto<MachineStatesHourCounterDto>> GetListAsync(GetMachineStatesHourCountersInput input);
		
		Task<MachineStatesHourCounterDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineStatesHourCounterDto> CreateAsync(MachineStatesHourCounterCreateDto input);

        Task<MachineStatesHourCounterDto> UpdateAsync(Guid id, MachineStatesHourCounterUpdateDto input);

		Task BlukInsertAsync(List<MachineStatesHourCounterCreateDto> inputs);

		/// <summary>
		/// Has no id argument per item, unlike UpdateAsync, and returns only a Task.
		/// </summary>
		Task BulkUpdateAsync(List<MachineStatesHourCounterUpdateDto> inputs);
    }
}
