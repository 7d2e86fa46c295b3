/*
 * Defines the application-service contract for tray delivery plan details. It offers paged listing
 * with navigation properties, reads by id, a lookup over tray delivery plans for choosing a parent
 * plan, and create, update and delete through separate create and update DTOs.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.TrayDeliveryPlanDetails
{
    public interface ITrayDeliveryPlanDetailsAppService :
        IApplicationService
    {
        Task<PagedResultDto<TrayDeliveryPlanDetailWithNavigationPropertiesDto>> GetListAsync(GetTrayDeliveryPlanDetailsInput input);

        Task<TrayDeliveryPlanDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<TrayDeliveryPlanDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries are paged and keyed by nullable Guid, so a selection may be empty.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetTrayDeliveryPlanLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<TrayDeliveryPlanDetailDto> CreateAsync(TrayDeliveryPlanDetailCreateDto input);

        Task<TrayDeliveryPlanDetailDto> UpdateAsync(Guid id, TrayDeliveryPlanDetailUpdateDto input);
    }
}
