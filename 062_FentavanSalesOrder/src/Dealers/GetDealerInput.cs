/*
 * Adds paging and sorting to the shared dealer filters. MaxResultCount defaults to 10 and
 * SkipCount to 0.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{
    public class GetDealerInput : GetDealersSharedInput, IPagedAndSortedResultRequest
    {
        public int SkipCount { get; set; }

        public string Sorting { get; set; }

        public int MaxResultCount { get; set; } = 10;
    }
}
