/*
 * Declares the contract for machine CAM records of standard-order item details. It offers paged
 * listing with navigation properties, single reads by Guid in plain and navigation-enriched form,
 * create, update and delete. It also has a paged lookup over the related item details.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams
{
    public interface IStandardOrderItemDetailMachineCamsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderItemDetailMachineCamWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderItemDetailMachineCamsInput input);

        Task<StandardOrderItemDetailMachineCamWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderItemDetailMachineCamDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup takes the shared LookupRequestDto and returns a paged result of LookupDto
        /// keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderItemDetailMachineCamDto> CreateAsync(StandardOrderItemDetailMachineCamCreateDto input);

        Task<StandardOrderItemDetailMachineCamDto> UpdateAsync(Guid id, StandardOrderItemDetailMachineCamUpdateDto input);
    }
}
