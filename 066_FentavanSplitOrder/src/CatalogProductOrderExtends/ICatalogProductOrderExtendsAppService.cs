/*
 * Declares the standard contract for catalog product order extend records: a paged list, plus
 * Guid-keyed get, create, update and delete.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.CatalogProductOrderExtends
{
    public interface ICatalogProductOrderExtendsAppService : IApplicationService
    {
        /// <summary>
        /// Filtering and paging both come from GetCatalogProductOrderExtendsInput.
        /// </summary>
        Task<PagedResultDto<CatalogProductOrderExtendDto>> GetListAsync(GetCatalogProductOrderExtendsInput input);

        Task<CatalogProductOrderExtendDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderExtendDto> CreateAsync(CatalogProductOrderExtendCreateDto input);

        Task<CatalogProductOrderExtendDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderExtendUpdateDto input
        );
    }
}
