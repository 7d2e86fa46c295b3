/*
 * Declares operations for state monitoring report records: one-record CRUD by Guid id with a paged
 * list, plus insert and update calls that accept a list of DTOs in one request.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.MachineMonitoringReportStates
{
    public interface IMachineMonitoringReportStatesAppService : IApplicationService
    {
        Task<PagedResultDto<MachineMonitoringReportStateDto>> GetListAsync(GetMachineMonitoringReportStatesInput input);
		
		Task<MachineMonitoringReportStateDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineMonitoringReportStateDto> CreateAsync(MachineMonitoringReportStateCreateDto input);

        Task<MachineMonitoringReportStateDto> UpdateAsync(Guid id, MachineMonitoringReportStateUpdateDto input);

		/// <summary>
		/// Returns a bare Task, so created records are not handed back as CreateAsync does.
		/// </summary>
		Task BlukInsertAsync(List<MachineMonitoringReportStateCreateDto> inputs);

		Task BulkUpdateAsync(List<MachineMonitoringReportStateUpdateDto> inputs);
    }
}
