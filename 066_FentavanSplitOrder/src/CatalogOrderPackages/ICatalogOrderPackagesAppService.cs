/*
 * Declares Guid-keyed CRUD for catalog order package records and two paged queries over them: this
 * general list and the factory-wide GetFactoryAllListAsync.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.CatalogOrderPackages
{
    public interface ICatalogOrderPackagesAppService : IApplicationService
    {
        /// <summary>
        /// Uses the same GetCatalogOrderPackagesInput as GetFactoryAllListAsync, so both paged
        /// queries accept the same filter and paging fields.
        /// </summary>
        Task<PagedResultDto<CatalogOrderPackageDto>> GetListAsync(GetCatalogOrderPackagesInput input);

        Task<CatalogOrderPackageDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<CatalogOrderPackageDto> CreateAsync(CatalogOrderPackageCreateDto input);

        Task<CatalogOrderPackageDto> UpdateAsync(
            System.Guid id,
            CatalogOrderPackageUpdateDto input
        );

        /// <summary>
        /// 获取供应商所有的入库单板件信息(新产能）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<CatalogOrderPackageDto>> GetFactoryAllListAsync(GetCatalogOrderPackagesInput input);
    }
}
