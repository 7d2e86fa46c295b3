/*
 * Declares the contract for information records of standard-order item details. It offers paged
 * listing with navigation properties, single reads by Guid in plain and navigation-enriched form,
 * create, update and delete. It also has a paged lookup over the item details these records refer
 * to.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailInformations
{
    public interface IStandardOrderItemDetailInformationsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderItemDetailInformationWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderItemDetailInformationsInput input);

        Task<StandardOrderItemDetailInformationWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderItemDetailInformationDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup takes the shared LookupRequestDto and returns a paged result of LookupDto
        /// keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderItemDetailInformationDto> CreateAsync(StandardOrderItemDetailInformationCreateDto input);

        Task<StandardOrderItemDetailInformationDto> UpdateAsync(Guid id, StandardOrderItemDetailInformationUpdateDto input);
    }
}
