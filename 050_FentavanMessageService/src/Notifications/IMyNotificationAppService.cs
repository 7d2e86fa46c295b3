/*
 * Declares notification operations: paged reads and Guid-keyed deletes inherited from ABP's
 * generic interfaces, plus sending, listing assignable notifiers and a read call by id.
 */
using Fentavan.Abp.Notifications.Notifications;
using Fentavan.MessageService.Notifications.Dto;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.MessageService.Notifications
{
    
    /// <summary>
    /// Both read-only bases use NotificationInfo for the single and list results, so their GetAsync
    /// and GetListAsync members have the same signatures.
    /// </summary>
    public interface IMyNotificationAppService : IApplicationService, IReadOnlyAppService<NotificationInfo, Guid, UserNotificationGetByPagedDto>, IReadOnlyAppService<NotificationInfo, NotificationInfo, Guid, UserNotificationGetByPagedDto>, IDeleteAppService<Guid>
    {
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task SendNofiterAsync(NotificationSendDto input);

        Task<ListResultDto<NotificationGroupDto>> GetAssignableNotifiersAsync();
        Task SendMessageAsync();
        Task ReadAsync(Guid id);
    }
}
