/*
 * Declares plain CRUD for machine monitor records: a paged list from a query input, single get,
 * delete, create, and update with the id passed apart from its input DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.MachineMonitors
{
    public interface IMachineMonitorAppService : IApplicationService
    {
        Task<PagedResultDto<MachineMonitorDto>> GetListAsync(GetMachineMonitorsInput input);

        Task<MachineMonitorDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineMonitorDto> CreateAsync(MachineMonitorCreateDto input);

        Task<MachineMonitorDto> UpdateAsync(Guid id, MachineMonitorUpdateDto input);
    }
}
