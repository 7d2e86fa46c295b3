/*
 * Declares a Guid-keyed CRUD contract for production solution config details. Listing and
 * GetWithNavigationPropertiesAsync return a detail together with its related entities, while
 * GetAsync returns only the bare DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.ProductionSolutionConfigDetails
{
    public interface IProductionSolutionConfigDetailAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionConfigDetailWithNavigationPropertiesDto>> GetListAsync(GetProductionSolutionConfigDetailsInput input);

        Task<ProductionSolutionConfigDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionSolutionConfigDetailDto> GetAsync(Guid id);

        /// <summary>
        /// This and the next method both return a page of LookupDto&lt;Guid?&gt; entries, one for
        /// factories and one for production solution configs. The ids are nullable, so an entry may
        /// carry no Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetFactoryLookupAsync(LookupRequestDto input);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionSolutionConfigLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionConfigDetailDto> CreateAsync(ProductionSolutionConfigDetailCreateDto input);

        Task<ProductionSolutionConfigDetailDto> UpdateAsync(Guid id, ProductionSolutionConfigDetailUpdateDto input);
    }
}
