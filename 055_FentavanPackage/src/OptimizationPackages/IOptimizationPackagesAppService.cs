/*
 * Covers optimization packages with paged listing, read, create, update and delete. It adds
 * operations that move, create or manually revoke package information from a MovePackageInput or a
 * package code. Other members trigger sort-in and sort-out events, transfer packaging for an order
 * id, and read packages with navigation data for several order ids at once.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Package.Packages;

namespace Fentavan.Package.OptimizationPackages
{
    public interface IOptimizationPackagesAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizationPackageDto>> GetListAsync(GetOptimizationPackagesInput input);

        Task<OptimizationPackageDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizationPackageDto> CreateAsync(OptimizationPackageCreateDto input);

        Task<OptimizationPackageDto> UpdateAsync(Guid id, OptimizationPackageUpdateDto input);

        /// <summary>
        /// SalesOrderNo is optional and defaults to null.
        /// </summary>
        Task TransferPackaging(string OrderId, string SalesOrderNo = null);

        Task MovePackageInfoAsync(MovePackageInput input);

        Task MoveManualPackageInfoAsync(MovePackageInput input);

        Task RevokeManualPackageInfoAsync(string packageCode);

        Task CreatePackageInfoAsync(MovePackageInput input);

        Task ExecuteBusinessPackageSortInEventAsync();

        Task ExecuteBusinessPackageSortOutEventAsync(Guid id);
        Task<List<OptimizationPackageWithNavigationPropertiesDto>> GetOrderIdsOptimizationPackageDetailListAsync(List<string> orderIds);
    }
}
