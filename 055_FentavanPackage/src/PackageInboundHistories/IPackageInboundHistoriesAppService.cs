/*
 * Offers paged listing plus create, read, update and delete by Guid id for package inbound history
 * records, with no navigation data or lookups.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.PackageInboundHistories
{
    public interface IPackageInboundHistoriesAppService : IApplicationService
    {
        Task<PagedResultDto<PackageInboundHistoryDto>> GetListAsync(GetPackageInboundHistoriesInput input);

        Task<PackageInboundHistoryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PackageInboundHistoryDto> CreateAsync(PackageInboundHistoryCreateDto input);

        Task<PackageInboundHistoryDto> UpdateAsync(Guid id, PackageInboundHistoryUpdateDto input);
    }
}
