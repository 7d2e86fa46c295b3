/*
 * Defines the factory application service: a paged list returned as
 * FactoryiesDtoWithNavigationProperties, and Guid-keyed fetch, create, update and delete on the
 * plain StandardOrderFactoryDto.
 */
using Fentavan.StandardOrder.StandardOrderFactories;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System;

namespace Fentavan.StandardOrder.StandardOrderFactories
{
    public interface IStandardOrderFactoriesAppService : IApplicationService
    {
        /// <summary>
        /// List rows and GetAsync results are different types.
        /// </summary>
        Task<PagedResultDto<FactoryiesDtoWithNavigationProperties>> GetListAsync(GetStandardOrderFactoriesInput input);

        Task<StandardOrderFactoryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderFactoryDto> CreateAsync(StandardOrderFactoryCreateDto input);

        Task<StandardOrderFactoryDto> UpdateAsync(Guid id, StandardOrderFactoryUpdateDto input);
    }
}
