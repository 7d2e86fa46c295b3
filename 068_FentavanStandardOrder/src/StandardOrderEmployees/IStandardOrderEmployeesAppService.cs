/*
 * Defines the employee application service: Guid-keyed CRUD on StandardOrderEmployeeDto, a paged
 * list, and an unpaged list in the WithNavigationProperties shape that has its own
 * GetStandardOrderEmployeeWithNavigationPropertiesInput filter.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderEmployees
{
    public interface IStandardOrderEmployeesAppService : IApplicationService
    {
        /// <summary>
        /// Pages plain DTOs with GetStandardOrderEmployeesInput, while the unpaged
        /// navigation-property list uses a different filter type.
        /// </summary>
        Task<PagedResultDto<StandardOrderEmployeeDto>> GetListAsync(GetStandardOrderEmployeesInput input);

        Task<StandardOrderEmployeeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderEmployeeDto> CreateAsync(StandardOrderEmployeeCreateDto input);

        Task<StandardOrderEmployeeDto> UpdateAsync(Guid id, StandardOrderEmployeeUpdateDto input);

        /// <summary>
        /// 全部员工排序
        /// </summary>
        /// <returns></returns>
        Task<List<StandardOrderEmployeeWithNavigationPropertiesDto>> GetListStandardOrderEmployeeAsync(GetStandardOrderEmployeeWithNavigationPropertiesInput input);
    }
}
