/*
 * Declares operations for machine monitoring report alarms: paged listing, fetch, delete, create
 * and update by Guid id, plus list-based insert and update that each take many DTOs in a single
 * call.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.MachineMonitoringReportAlarms
{
    public interface IMachineMonitoringReportAlarmsAppService : IApplicationService
    {
        Task<PagedResultDto<MachineMonitoringReportAlarmDto>> GetListAsync(GetMachineMonitoringReportAlarmsInput input);
		
		Task<MachineMonitoringReportAlarmDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineMonitoringReportAlarmDto> CreateAsync(MachineMonitoringReportAlarmCreateDto input);

        Task<MachineMonitoringReportAlarmDto> UpdateAsync(Guid id, MachineMonitoringReportAlarmUpdateDto input);

		Task BlukInsertAsync(List<MachineMonitoringReportAlarmCreateDto> inputs);

		/// <summary>
		/// Unlike UpdateAsync, takes no separate id per item and returns no per-item results.
		/// </summary>
		Task BulkUpdateAsync(List<MachineMonitoringReportAlarmUpdateDto> inputs);
    }
}
