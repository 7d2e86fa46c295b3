/*
 * Declares operations for production monitoring report records: paged listing, fetch, delete,
 * create and update on one record by Guid id, and list-based calls that insert or update many
 * records at once.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.MachineMonitoringReportProductions
{
    public interface IMachineMonitoringReportProductionsAppService : IApplicationService
    {
        Task<PagedResultDto<MachineMonitoringReportProductionDto>> GetListAsync(GetMachineMonitoringReportProductionsInput input);
		
		Task<MachineMonitoringReportProductionDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineMonitoringReportProductionDto> CreateAsync(MachineMonitoringReportProductionCreateDto input);

        Task<MachineMonitoringReportProductionDto> UpdateAsync(Guid id, MachineMonitoringReportProductionUpdateDto input);

		Task BlukInsertAsync(List<MachineMonitoringReportProductionCreateDto> inputs);

		/// <summary>
		/// Takes update DTOs without an id argument, unlike UpdateAsync, and returns nothing about
		/// the changed rows.
		/// </summary>
		Task BulkUpdateAsync(List<MachineMonitoringReportProductionUpdateDto> inputs);
    }
}
