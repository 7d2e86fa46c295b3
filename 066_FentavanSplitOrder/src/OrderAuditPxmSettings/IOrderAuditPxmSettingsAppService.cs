/*
 * Declares the ABP application-service contract for OrderAuditPxmSetting records. Each record is
 * keyed by Guid. The contract offers a filtered paged list plus get, create, update and delete,
 * and the reads and writes return the setting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAuditPxmSettings
{
    public interface IOrderAuditPxmSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<OrderAuditPxmSettingDto>> GetListAsync(GetOrderAuditPxmSettingsInput input);

        Task<OrderAuditPxmSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderAuditPxmSettingDto> CreateAsync(OrderAuditPxmSettingCreateDto input);

        Task<OrderAuditPxmSettingDto> UpdateAsync(Guid id, OrderAuditPxmSettingUpdateDto input);
    }
}
