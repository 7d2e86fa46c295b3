/*
 * Defines the abnormal part application service: a paged list in the WithNavigationProperties
 * shape, and fetch, create, update and delete on the plain DTO with Guid ids. It also has an
 * import that returns no value.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public interface IStandardOrderAbnormalPartsAppService : IApplicationService
    {
        /// <summary>
        /// Listing returns the navigation-property shape, while GetAsync returns the plain
        /// StandardOrderAbnormalPartDto.
        /// </summary>
        Task<PagedResultDto<StandardOrderAbnormalPartWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderAbnormalPartsInput input);

        Task<StandardOrderAbnormalPartDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderAbnormalPartDto> CreateAsync(StandardOrderAbnormalPartCreateDto input);

        Task<StandardOrderAbnormalPartDto> UpdateAsync(Guid id, StandardOrderAbnormalPartUpdateDto input);

        /// <summary>
        /// 生产中心导入异形图纸
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task ImportDataAsync(StandardOrderAbnormalPartImportDto input);
    }
}
