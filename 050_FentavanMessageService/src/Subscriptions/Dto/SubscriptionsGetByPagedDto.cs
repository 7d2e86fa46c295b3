/*
 * Plain paging and sorting request for subscriptions, with no filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.MessageService.Subscriptions.Dto
{
    public class SubscriptionsGetByPagedDto : PagedAndSortedResultRequestDto
    { }
}
