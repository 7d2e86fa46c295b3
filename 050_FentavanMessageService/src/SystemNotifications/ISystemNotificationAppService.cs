/*
 * Declares system notification management: a paged summary list, one detailed notification,
 * create, update by id and delete. Create and update return the summary DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.MessageService.SystemNotifications.Dtos;

namespace Fentavan.MessageService.SystemNotifications
{
    //应用于管理后台
    public interface ISystemNotificationAppService : IApplicationService
    {
        Task<PagedResultDto<SystemNotificationDto>> GetListAsync(GetSystemNotificationInput input);
        Task<SystemNotificationDetailDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        Task<SystemNotificationDto> CreateAsync(SystemNotificationCreateDto input);
        Task<SystemNotificationDto> UpdateAsync(Guid id, SystemNotificationUpdateDto input);
    }
}
