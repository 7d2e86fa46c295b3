/*
 * Declares the application-service contract for delivery plans. It offers paged and history
 * queries, and plain reads, updates and deletes. CreateDeliveryAsync takes a navigation-rich DTO
 * and returns a full DeliveryTableDto, which GetDeliveryTableAsync also returns by plan id. Audit
 * and reject calls take their own model DTOs, and the audit-complete handler reuses the audit
 * model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Shipment.DeliveryPlanDetails;
using Fentavan.Shipment.DeliveryPlanPackageDetails;
using Fentavan.Shipment.DeliverySettings;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DeliveryPlans
{
    /// <summary>
    /// Mixes simple CRUD on DeliveryPlanDto with composite operations returning DeliveryTableDto or
    /// navigation-property DTOs.
    /// </summary>
    public interface IDeliveryPlansAppService : IApplicationService
    {
        /// <summary>
        /// 获取发货计划分页列表
        /// </summary>
        Task<PagedResultDto<DeliveryPlanDto>> GetListAsync(GetDeliveryPlansInput input);
        /// <summary>
        /// 获取发货计划
        /// </summary>
        Task<DeliveryPlanDto> GetAsync(Guid id);

        /// <summary>
        /// 删除发货计划
        /// </summary>
        Task DeleteAsync(Guid id);

        /// <summary>
        /// Plain creation from DeliveryPlanCreateDto, separate from CreateDeliveryAsync, which
        /// takes a navigation-rich DTO.
        /// </summary>
        Task<DeliveryPlanDto> CreateAsync(DeliveryPlanCreateDto input);

        /// <summary>
        /// 修改发货计划
        /// </summary>
        Task<DeliveryPlanDto> UpdateAsync(Guid id, DeliveryPlanUpdateDto input);

        /// <summary>
        /// 创建发货计划
        /// </summary>
        Task<DeliveryTableDto> CreateDeliveryAsync(DeliveryPlanWithNavicatDto deliveryPlanWithNavicatDto);

        /// <summary>
        /// 获取发货计划完整信息
        /// </summary>
        Task<DeliveryTableDto> GetDeliveryTableAsync(Guid Id);

        /// <summary>
        /// 获取历史发货计划
        /// </summary>
        Task<List<DeliveryPlanWithNavigationPropertiesDto>> GetHistoryAsync(GetDeliveryPlansHistoryInput input);

        /// <summary>
        /// 删除发货计划
        /// </summary>
        Task DeleteListAsync(DeleteDeliveryPlansInput input);

        /// <summary>
        /// 删除发货计划明细
        /// </summary>
        Task DeleteDeatilListAsync(List<Guid> ids);

        /// <summary>
        /// Audit and rejection each take a dedicated model type and return nothing.
        /// </summary>
        Task AuditAsync(DeliveryPlanAuditDto model);
        Task RejectAsync(DeliveryPlanRejectDto model);

        /// <summary>
        /// Takes the same DeliveryPlanAuditDto as AuditAsync.
        /// </summary>
        Task ExecuteBusinessDeliveryPlanAuditCompleteEventAsync(DeliveryPlanAuditDto model);

        /// <summary>
        /// Uses the same input as GetHistoryAsync but returns a paged result rather than a plain
        /// list.
        /// </summary>
        Task<PagedResultDto<DeliveryPlanWithNavigationPropertiesDto>> GetDeliveryPlanHistoryAsync(GetDeliveryPlansHistoryInput input);
    }
}
