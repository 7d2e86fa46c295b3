/*
 * Declares the application-service contract for installation order package details. It offers
 * paged queries and single reads with navigation properties, a lookup over installation orders,
 * create, update and delete, and a batch create that takes a list of create DTOs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.InstallationOrderPackageDetails
{
    public interface IInstallationOrderPackageDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<InstallationOrderPackageDetailWithNavigationPropertiesDto>> GetListAsync(GetInstallationOrderPackageDetailsInput input);

        Task<InstallationOrderPackageDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<InstallationOrderPackageDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Yields nullable Guid keys of installation orders in a paged result.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetInstallationOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<InstallationOrderPackageDetailDto> CreateAsync(InstallationOrderPackageDetailCreateDto input);

        Task<InstallationOrderPackageDetailDto> UpdateAsync(Guid id, InstallationOrderPackageDetailUpdateDto input);
        /// <summary>
        /// Takes the same create DTO as CreateAsync, but in a list, and returns nothing.
        /// </summary>
        Task CreateManyAsync(List<InstallationOrderPackageDetailCreateDto> details);
    }
}
