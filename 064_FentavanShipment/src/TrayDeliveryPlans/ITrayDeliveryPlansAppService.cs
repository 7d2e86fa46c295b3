/*
 * Defines the application-service contract for tray delivery plans. Besides standard paged
 * listing, reads, create, update and delete by id, it adds a factory-side list, creation and
 * editing from one shared input type, and audit, reject and delete operations. Those audit, reject
 * and delete operations receive a whole plan DTO rather than an id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.TrayDeliveryPlans
{
    public interface ITrayDeliveryPlansAppService :
        IApplicationService
    {
        Task<PagedResultDto<TrayDeliveryPlanDto>> GetListAsync(GetTrayDeliveryPlansInput input);

        Task<TrayDeliveryPlanDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<TrayDeliveryPlanDto> CreateAsync(TrayDeliveryPlanCreateDto input);

        /// <summary>
        /// The generic create and update use their own DTOs, while CreateTrayDeliveryPlanAsync and
        /// EditTrayDeliveryPlanAsync share CreateTrayDeliverPlayInput; the edit variant returns no
        /// plan.
        /// </summary>
        Task<TrayDeliveryPlanDto> UpdateAsync(Guid id, TrayDeliveryPlanUpdateDto input);

        /// <summary>
        /// 工厂获取该租户全部托盘计划
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<TrayDeliveryPlanDto>> GetFactoryListAsync(GetTrayDeliveryPlansInput input);
        /// <summary>
        /// 创建托盘配送计划
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<TrayDeliveryPlanDto> CreateTrayDeliveryPlanAsync(CreateTrayDeliverPlayInput input);

        /// <summary>
        /// 审核托盘计划
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task TrayDeliveryPlanAuditEventAsync(TrayDeliveryPlanDto dto);
        /// <summary>
        /// 审核驳回托盘计划
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task TrayDeliveryPlanRejectEventAsync(TrayDeliveryPlanDto dto);
        /// <summary>
        /// 审核托盘计划
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task AuditTrayDeliveryPlanAsync(TrayDeliveryPlanDto dto);

        /// <summary>
        /// Takes the full plan DTO rather than an id, unlike DeleteAsync above, so callers must
        /// supply the plan object itself.
        /// </summary>
        Task DeleteTrayDeliveryPlanAsync(TrayDeliveryPlanDto dto);
        /// <summary>
        /// Like the audit methods, rejection takes the whole plan DTO and returns no result, so
        /// callers re-read the plan to see its new state.
        /// </summary>
        Task RejectTrayDeliveryPlanAsync(TrayDeliveryPlanDto dto);

        /// <summary>
        /// 编辑物流计划
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task EditTrayDeliveryPlanAsync(CreateTrayDeliverPlayInput input);
    }
}
