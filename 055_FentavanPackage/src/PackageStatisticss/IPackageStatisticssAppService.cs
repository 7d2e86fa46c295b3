/*
 * Handles package statistics records with paged listing and create, read, update and delete by
 * Guid id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.PackageStatisticss
{
    public interface IPackageStatisticssAppService : IApplicationService
    {
        Task<PagedResultDto<PackageStatisticsDto>> GetListAsync(GetPackageStatisticssInput input);

        Task<PackageStatisticsDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PackageStatisticsDto> CreateAsync(PackageStatisticsCreateDto input);

        Task<PackageStatisticsDto> UpdateAsync(Guid id, PackageStatisticsUpdateDto input);
    }
}
