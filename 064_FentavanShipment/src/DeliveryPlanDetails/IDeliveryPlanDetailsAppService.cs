/*
 * Declares the application-service contract for delivery plan details. It provides paged queries
 * and single reads with navigation properties, a lookup over delivery plans, create, update,
 * single and multiple delete, and two bulk-creation calls that take wrapper DTOs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DeliveryPlanDetails
{
    public interface IDeliveryPlanDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<DeliveryPlanDetailWithNavigationPropertiesDto>> GetListAsync(GetDeliveryPlanDetailsInput input);

        Task<DeliveryPlanDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DeliveryPlanDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetDeliveryPlanLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Deletes by a sequence of Guids in one call, as the batch counterpart of DeleteAsync.
        /// </summary>
        Task DeleteManyAsync(IEnumerable<Guid> ids);

        Task<DeliveryPlanDetailDto> CreateAsync(DeliveryPlanDetailCreateDto input);

        Task<DeliveryPlanDetailDto> UpdateAsync(Guid id, DeliveryPlanDetailUpdateDto input);

        /// <summary>
        /// Receives a DeliveryPlanDetailDtos wrapper instead of a single create DTO.
        /// </summary>
        Task CreateListAsync(DeliveryPlanDetailDtos deliveryPlanDetailDtos);
        /// <summary>
        /// Bulk creation for sub-details, taking its own wrapper type.
        /// </summary>
        Task CreateSubListAsync(DeliveryPlanDetailSubDtos deliveryPlanDetailSubDtos);
    }
}
