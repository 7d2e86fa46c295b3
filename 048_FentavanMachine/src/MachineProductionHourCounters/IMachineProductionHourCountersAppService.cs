/*
 * Declares operations for hourly production counters: paged listing, one-record get, delete,
 * create and update keyed by Guid id, and calls that insert or update a whole list of counters at
 * once.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.MachineProductionHourCounters
{
    public interface IMachineProductionHourCountersAppService : IApplicationService
    {
        Task<PagedResultDto<MachineProductionHourCounterDto>> GetListAsync(GetMachineProductionHourCountersInput input);
		
		Task<MachineProductionHourCounterDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineProductionHourCounterDto> CreateAsync(MachineProductionHourCounterCreateDto input);

        Task<MachineProductionHourCounterDto> UpdateAsync(Guid id, MachineProductionHourCounterUpdateDto input);

		Task BlukInsertAsync(List<MachineProductionHourCounterCreateDto> inputs);

		/// <summary>
		/// Gets no id parameter, unlike UpdateAsync, and reports no per-item outcome.
		/// </summary>
		Task BulkUpdateAsync(List<MachineProductionHourCounterUpdateDto> inputs);
    }
}
