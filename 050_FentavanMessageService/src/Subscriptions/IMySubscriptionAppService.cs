/*
 * Declares subscription operations keyed by notification name: check, subscribe and unsubscribe,
 * plus listing the names paged or in full.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.MessageService.Subscriptions.Dto;

namespace Fentavan.MessageService.Subscriptions
{
    public interface IMySubscriptionAppService : IApplicationService
    {
        /// <summary>
        /// Answers with UserSubscriptionsResult rather than a bare bool.
        /// </summary>
        Task<UserSubscriptionsResult> IsSubscribedAsync(SubscriptionsGetByNameDto input);
        Task SubscribeAsync(SubscriptionsGetByNameDto input);
        Task UnSubscribeAsync(SubscriptionsGetByNameDto input);
        Task<PagedResultDto<UserSubscreNotificationDto>> GetListAsync(SubscriptionsGetByPagedDto input);
        Task<ListResultDto<UserSubscreNotificationDto>> GetAllListAsync();
    }
}
