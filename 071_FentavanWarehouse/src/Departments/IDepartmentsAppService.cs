/*
 * Declares Guid-keyed CRUD for departments with a paged list; create and update return a
 * DepartmentDto.
 */
using System;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;

namespace Fentavan.Warehouse.Departments
{
    public interface IDepartmentsAppService : IApplicationService
    {
        Task<PagedResultDto<DepartmentDto>> GetListAsync(GetDepartmentsInput input);

        Task<DepartmentDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DepartmentDto> CreateAsync(DepartmentCreateDto input);

        Task<DepartmentDto> UpdateAsync(Guid id, DepartmentUpdateDto input);
    }
}
