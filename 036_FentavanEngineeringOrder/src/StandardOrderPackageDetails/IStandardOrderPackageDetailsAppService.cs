/*
 * Declares the contract for standard-order package details. It offers paged listing in plain and
 * navigation-enriched forms, single reads by Guid, create, update and delete, and a paged lookup
 * of parent packages. A separate member records assembly scans.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderPackageDetails
{
    public interface IStandardOrderPackageDetailsAppService : IApplicationService
    {
        /// <summary>
        /// Returns plain detail DTOs, while GetListAsync below takes the same input and returns the
        /// navigation-enriched form.
        /// </summary>
        Task<PagedResultDto<StandardOrderPackageDetailDto>> GetListDetailAsync(GetStandardOrderPackageDetailsInput input);
        Task<PagedResultDto<StandardOrderPackageDetailWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderPackageDetailsInput input);

        Task<StandardOrderPackageDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderPackageDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderPackageLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderPackageDetailDto> CreateAsync(StandardOrderPackageDetailCreateDto input);

        Task<StandardOrderPackageDetailDto> UpdateAsync(Guid id, StandardOrderPackageDetailUpdateDto input);

        Task UpdateAssemblyScanAsync(GetStandardOrderAssemblyScanPackageDetailsInput input);
    }
}
