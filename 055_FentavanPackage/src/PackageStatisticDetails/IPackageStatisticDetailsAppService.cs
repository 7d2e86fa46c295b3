/*
 * Offers paged listing plus create, read, update and delete for package statistic detail records,
 * each addressed by Guid id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.Package.PackageStatisticDetails
{
    public interface IPackageStatisticDetailsAppService : IApplicationService
    {
        /// <summary>
        /// Returns plain DTOs, with no joined data.
        /// </summary>
        Task<PagedResultDto<PackageStatisticDetailDto>> GetListAsync(GetPackageStatisticDetailsInput input);

        Task<PackageStatisticDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PackageStatisticDetailDto> CreateAsync(PackageStatisticDetailCreateDto input);

        Task<PackageStatisticDetailDto> UpdateAsync(Guid id, PackageStatisticDetailUpdateDto input);
    }
}
