/*
 * Declares the application service contract for delivery plan details. It offers paged listing
 * with the filters of GetEngineerDeliveryPlanDetailsInput, single reads with or without the parent
 * plan, and a paged lookup of delivery plans keyed by nullable Guid. It also has the usual create,
 * update and delete, and batch create and delete over lists of detail DTOs.
 */
using Fentavan.EngineeringOrder.EngineerDeliveryPlans;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerDeliveryPlanDetails
{
    public interface IEngineerDeliveryPlanDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerDeliveryPlanDetailWithNavigationPropertiesDto>> GetListAsync(GetEngineerDeliveryPlanDetailsInput input);

        /// <summary>
        /// Returns the detail together with its parent plan, the same shape each item of
        /// GetListAsync has.
        /// </summary>
        Task<EngineerDeliveryPlanDetailWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerDeliveryPlanDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerDeliveryPlanLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerDeliveryPlanDetailDto> CreateAsync(EngineerDeliveryPlanDetailCreateDto input);

        Task<EngineerDeliveryPlanDetailDto> UpdateAsync(Guid id, EngineerDeliveryPlanDetailUpdateDto input);


        /// <summary>
        /// 生成交货计划单明细（成品）
        /// </summary>
        Task CreateDeliveryPlanDetailsAsync(List<EngineerDeliveryPlanDetailDto> detailLists);

        /// <summary>
        /// 删除交货计划单明细（成品）
        /// </summary>
        Task DeleteDeliveryPlanDetailsAsync(List<EngineerDeliveryPlanDetailDto> detailLists);
    }
}
