/*
 * Declares operations for current-state monitoring report records: the single-record list, get,
 * delete, create and update calls keyed by Guid id, plus insert and update calls that each take a
 * whole list.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.MachineMonitoringReportCurrentStates
{
    public interface IMachineMonitoringReportCurrentStatesAppService : IApplicationService
    {
        Task<PagedResultDto<MachineMonitoringReportCurrentStateDto>> GetListAsync(GetMachineMonitoringReportCurrentStatesInput input);
		
		Task<MachineMonitoringReportCurrentStateDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineMonitoringReportCurrentStateDto> CreateAsync(MachineMonitoringReportCurrentStateCreateDto input);

        Task<MachineMonitoringReportCurrentStateDto> UpdateAsync(Guid id, MachineMonitoringReportCurrentStateUpdateDto input);

		/// <summary>
		/// Returns only a Task, so callers get back no created ids or DTOs from this call.
		/// </summary>
		Task BlukInsertAsync(List<MachineMonitoringReportCurrentStateCreateDto> inputs);

		Task BulkUpdateAsync(List<MachineMonitoringReportCurrentStateUpdateDto> inputs);
    }
}
