/*
 * Declares plain CRUD for machine COM port records: a paged list from a query input, single get,
 * delete, create, and update with the id passed apart from its input DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.MachineComPorts
{
    public interface IMachineComPortsAppService : IApplicationService
    {
        Task<PagedResultDto<MachineComPortDto>> GetListAsync(GetMachineComPortsInput input);

        Task<MachineComPortDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineComPortDto> CreateAsync(MachineComPortCreateDto input);

        Task<MachineComPortDto> UpdateAsync(Guid id, MachineComPortUpdateDto input);
    }
}
