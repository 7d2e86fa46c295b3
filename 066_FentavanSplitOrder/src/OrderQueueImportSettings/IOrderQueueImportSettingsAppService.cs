/*
 * Declares the ABP application-service contract for order queue import setting records. It has a
 * filtered paged list and get, create, update and delete by Guid, returning the setting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderQueueImportSettings
{
    public interface IOrderQueueImportSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<OrderQueueImportSettingDto>> GetListAsync(GetOrderQueueImportSettingsInput input);

        Task<OrderQueueImportSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderQueueImportSettingDto> CreateAsync(OrderQueueImportSettingCreateDto input);

        Task<OrderQueueImportSettingDto> UpdateAsync(Guid id, OrderQueueImportSettingUpdateDto input);
    }
}
