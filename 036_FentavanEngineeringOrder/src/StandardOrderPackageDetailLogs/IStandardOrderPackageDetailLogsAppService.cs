/*
 * Declares plain CRUD for package-detail log entries of standard orders: a paged list filtered by
 * its own input type, get and delete by Guid, and create and update that each return the resulting
 * log DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.StandardOrderPackageDetailLogs
{
    public interface IStandardOrderPackageDetailLogsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderPackageDetailLogDto>> GetListAsync(GetStandardOrderPackageDetailLogsInput input);

        Task<StandardOrderPackageDetailLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderPackageDetailLogDto> CreateAsync(StandardOrderPackageDetailLogCreateDto input);

        Task<StandardOrderPackageDetailLogDto> UpdateAsync(Guid id, StandardOrderPackageDetailLogUpdateDto input);
    }
}
