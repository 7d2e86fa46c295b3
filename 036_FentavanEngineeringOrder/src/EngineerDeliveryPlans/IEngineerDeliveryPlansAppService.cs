/*
 * Declares the service contract for delivery plans: paged listing, single read, create, update,
 * delete, and an audit step that takes a whole plan DTO rather than an id. Unlike the detail
 * service, it offers no lookup or navigation-property reads.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerDeliveryPlans
{
    public interface IEngineerDeliveryPlansAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerDeliveryPlanDto>> GetListAsync(GetEngineerDeliveryPlansInput input);

        Task<EngineerDeliveryPlanDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerDeliveryPlanDto> CreateAsync(EngineerDeliveryPlanCreateDto input);

        Task<EngineerDeliveryPlanDto> UpdateAsync(Guid id, EngineerDeliveryPlanUpdateDto input);

        /// <summary>
        /// 计划单生成
        /// </summary>
        Task AuditAsync(EngineerDeliveryPlanDto deliveryPlanDto);
    }
}
