/*
 * Defines the machine application service: Guid-keyed CRUD, paged and unpaged lists, an operation
 * lookup, an import, queries by operation ids, a parameterless fetch of machines, a count per
 * language code and a BingMachineInput query. Results come in two shapes, StandardOrderMachineDto
 * and the WithNavigationProperties variant. Which shape a method returns depends on the method
 * rather than on its filter: GetListAsync and GetStandardOrderMachineListAsync share an input but
 * differ in output.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public interface IStandardOrderMachinesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderMachineWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderMachinesInput input);

        Task<StandardOrderMachineWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderMachineDto> GetAsync(Guid id);

        /// <summary>
        /// Pages LookupDto entries typed on a nullable Guid from a LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderOperationLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderMachineDto> CreateAsync(StandardOrderMachineCreateDto input);

        Task<StandardOrderMachineDto> UpdateAsync(Guid id, StandardOrderMachineUpdateDto input);

        /// <summary>
        /// 获取机床信息列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<StandardOrderMachineDto>> GetStandardOrderMachineListAsync(GetStandardOrderMachinesInput input);

        /// <summary>
        /// 机床导入
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task ImportAsync(StandardOrderMachineImportDto input);

        /// <summary>
        /// 通过工序Id获取机床信息
        /// </summary>
        /// <param name="getStandardOrderMachinesForOperarionIdsInput"></param>
        /// <returns></returns>
        Task<List<StandardOrderMachineDto>> GetStandardOrderMachinesForOperarionIdsAsync(GetStandardOrderMachinesForOperarionIdsInput getStandardOrderMachinesForOperarionIdsInput);

        /// <summary>
        /// 获取所有机床
        /// </summary>
        /// <returns></returns>
        Task<List<StandardOrderMachineDto>> GetStandardOrderMachinesAsync();

        /// <summary>
        /// Returns a long count chosen by a language code alone, with no paging or other filter.
        /// </summary>
        Task<long> GetTotalCount(string languageCode);

        /// <summary>
        /// Pages plain DTOs with its own GetStandardOrderMachinesByOperInput, unlike GetListAsync,
        /// which pages the navigation-property shape.
        /// </summary>
        Task<PagedResultDto<StandardOrderMachineDto>> GetListByOperAsync(GetStandardOrderMachinesByOperInput input);

        Task<List<StandardOrderMachineWithNavigationPropertiesDto>> GetBingMachineDataListAsync(BingMachineInput input);
    }
}
