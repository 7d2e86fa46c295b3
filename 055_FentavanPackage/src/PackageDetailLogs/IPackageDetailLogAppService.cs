/*
 * Handles package detail log records: a paged list and a single read with navigation data, a plain
 * read, create, update and delete, and a paged lookup of package details for choosing a log's
 * parent.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.PackageDetailLogs
{
    public interface IPackageDetailLogAppService : IApplicationService
    {
        Task<PagedResultDto<PackageDetailLogWithNavigationPropertiesDto>> GetListAsync(GetPackageDetailLogsInput input);

        Task<PackageDetailLogWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<PackageDetailLogDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries are keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetPackageDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<PackageDetailLogDto> CreateAsync(PackageDetailLogCreateDto input);

        Task<PackageDetailLogDto> UpdateAsync(Guid id, PackageDetailLogUpdateDto input);
    }
}
