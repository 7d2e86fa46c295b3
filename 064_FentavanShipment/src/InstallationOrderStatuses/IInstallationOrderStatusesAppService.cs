/*
 * Declares the application-service contract for installation order status records. It offers paged
 * queries and single reads with navigation properties, create, update and delete, and a paged
 * lookup over installation orders.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.InstallationOrderStatuses
{
    public interface IInstallationOrderStatusesAppService : IApplicationService
    {
        Task<PagedResultDto<InstallationOrderStatusWithNavigationPropertiesDto>> GetListAsync(GetInstallationOrderStatusesInput input);

        Task<InstallationOrderStatusWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<InstallationOrderStatusDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup pages through installation orders by LookupRequestDto and returns nullable
        /// Guid keys.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetInstallationOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<InstallationOrderStatusDto> CreateAsync(InstallationOrderStatusCreateDto input);

        Task<InstallationOrderStatusDto> UpdateAsync(Guid id, InstallationOrderStatusUpdateDto input);
    }
}
