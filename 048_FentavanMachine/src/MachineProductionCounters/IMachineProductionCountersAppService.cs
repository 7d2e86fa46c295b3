/*
 * Declares operations for machine production counters: paged listing, fetch, delete, create and
 * update by Guid id, plus batch insert and update over lists of DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.MachineProductionCounters
{
    public interface IMachineProductionCountersAppService : IApplicationService
    {
        Task<PagedResultDto<MachineProductionCounterDto>> GetListAsync(GetMachineProductionCountersInput input);
		
		Task<MachineProductionCounterDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineProductionCounterDto> CreateAsync(MachineProductionCounterCreateDto input);

        Task<MachineProductionCounterDto> UpdateAsync(Guid id, MachineProductionCounterUpdateDto input);

		/// <summary>
		/// Yields no DTOs, unlike CreateAsync, so callers needing the stored records must query
		/// them afterwards.
		/// </summary>
		Task BlukInsertAsync(List<MachineProductionCounterCreateDto> inputs);

		Task BulkUpdateAsync(List<MachineProductionCounterUpdateDto> inputs);
    }
}
