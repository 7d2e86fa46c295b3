/*
 * Declares the application-service contract for delivery plan package details. It offers paged
 * queries and single reads with navigation properties, and a lookup over delivery plan details,
 * the level above packages. It also has create, update and delete, bulk creation, a batch
 * scan-state update, and two unpaged list queries that share the paged query's input type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DeliveryPlanPackageDetails
{
    public interface IDeliveryPlanPackageDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<DeliveryPlanPackageDetailWithNavigationPropertiesDto>> GetListAsync(GetDeliveryPlanPackageDetailsInput input);

        Task<DeliveryPlanPackageDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DeliveryPlanPackageDetailDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup yields nullable Guid keys of delivery plan details in a paged result.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetDeliveryPlanDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DeliveryPlanPackageDetailDto> CreateAsync(DeliveryPlanPackageDetailCreateDto input);

        Task<DeliveryPlanPackageDetailDto> UpdateAsync(Guid id, DeliveryPlanPackageDetailUpdateDto input);
        Task CreateListAsync(DeliveryPlanPackageDetailDtos deliveryPlanPackageDetailDtos);
        /// <summary>
        /// Takes a list of outbound-scan inputs and updates package scan state for all of them in
        /// one call.
        /// </summary>
        Task UpdatePackageScanStateAsync(List<GetDeliveryPlanPackageScanOutBoundInput> inputs);
        /// <summary>
        /// Both unpaged queries reuse GetDeliveryPlanPackageDetailsInput and return plain DTO lists
        /// without navigation properties or a count.
        /// </summary>
        Task<List<DeliveryPlanPackageDetailDto>> GetDeliveryPlanPackageDetailListAsync(GetDeliveryPlanPackageDetailsInput input);
        Task<List<DeliveryPlanPackageDetailDto>> GetDeliveryPlanPackageListAsync(GetDeliveryPlanPackageDetailsInput input);
    }
}
