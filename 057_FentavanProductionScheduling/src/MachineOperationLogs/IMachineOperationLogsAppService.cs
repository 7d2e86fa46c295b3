/*
 * Declares CRUD for machine operation logs plus two salary queries. GetEmployeeSalaryListAsync and
 * GetEmployeeSalaryByMdCodeAsync take the same input type. Each returns one EmployeeSalaryDto, not
 * a list or a paged result.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    public interface IMachineOperationLogsAppService : IApplicationService
    {
        Task<PagedResultDto<MachineOperationLogDto>> GetListAsync(GetMachineOperationLogsInput input);

        Task<MachineOperationLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineOperationLogDto> CreateAsync(MachineOperationLogCreateDto input);

        Task<MachineOperationLogDto> UpdateAsync(Guid id, MachineOperationLogUpdateDto input);

        Task<EmployeeSalaryDto> GetEmployeeSalaryListAsync(GetEmployeeSalarysInput input);

        Task<EmployeeSalaryDto> GetEmployeeSalaryByMdCodeAsync(GetEmployeeSalarysInput input);
    }
}
