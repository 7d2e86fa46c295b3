/*
 * Declares CRUD for catalog product assembly records. GetAsync returns a plain
 * CatalogProductAssemblieDto, while the list and detail reads return the separate
 * WithNavigationProperties DTO type.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductAssemblies
{
    public interface ICatalogProductAssembliesAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductAssemblieWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductAssembliesInput input);

        Task<CatalogProductAssemblieWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductAssemblieDto> GetAsync(System.Guid id);

        /// <summary>
        /// Pages LookupDto entries keyed by a nullable Guid, driven by the shared LookupRequestDto,
        /// for the related order item detail reference.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(System.Guid id);

        Task<CatalogProductAssemblieDto> CreateAsync(CatalogProductAssemblieCreateDto input);

        Task<CatalogProductAssemblieDto> UpdateAsync(
            System.Guid id,
            CatalogProductAssemblieUpdateDto input
        );
    }
}
