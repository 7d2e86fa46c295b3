/*
 * Declares reader-side system notification operations: a paged list of MySystemNotificationDto
 * that takes the same query as the admin list, one notification's detail, and a read call by id.
 */
using Fentavan.Abp.Notifications.SystemNotifications;
using Fentavan.MessageService.SystemNotifications.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.MessageService.SystemNotifications
{
    public interface IMySystemNotificationAppService : IApplicationService
    {
        Task<PagedResultDto<MySystemNotificationDto>> GetListAsync(GetSystemNotificationInput input);
        Task<SystemNotificationDetailDto> GetAsync(Guid id);
        Task ReadAsync(Guid id);
    }
}
