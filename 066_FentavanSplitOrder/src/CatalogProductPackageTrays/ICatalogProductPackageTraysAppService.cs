/*
 * Declares the plain CRUD contract for catalog product package trays. It has a paged list, a
 * fetch, deletion by Guid, and creation and update through their own DTO types.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductPackageTrays
{
    public interface ICatalogProductPackageTraysAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductPackageTrayDto>> GetListAsync(GetCatalogProductPackageTraysInput input);

        Task<CatalogProductPackageTrayDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CatalogProductPackageTrayDto> CreateAsync(CatalogProductPackageTrayCreateDto input);

        Task<CatalogProductPackageTrayDto> UpdateAsync(Guid id, CatalogProductPackageTrayUpdateDto input);
    }
}
