/*
 * Declares Guid-keyed CRUD for department-user records, with a paged list and a batch edit; create
 * and update return a DepartmentandUserDto.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System.Linq.Dynamic.Core;

namespace Fentavan.Warehouse.DepartmentandUsers
{
    public interface IDepartmentandUsersAppService : IApplicationService
    {
        Task<PagedResultDto<DepartmentandUserDto>> GetListAsync(GetDepartmentandUsersInput input);

        Task<DepartmentandUserDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DepartmentandUserDto> CreateAsync(DepartmentandUserCreateDto input);

        Task<DepartmentandUserDto> UpdateAsync(Guid id, DepartmentandUserUpdateDto input);

        /// <summary>
        /// The batch edit takes create DTOs, not update DTOs, and returns a list of DTOs.
        /// </summary>
        Task<List<DepartmentandUserDto>> DepartmentandUsersEdit(List<DepartmentandUserCreateDto> departmentandUserCreateDtos);
    }
}
