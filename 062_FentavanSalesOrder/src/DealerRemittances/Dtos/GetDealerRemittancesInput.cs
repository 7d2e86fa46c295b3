/*
 * Remittance list query with paging and sorting.
 */
using Fentavan.SalesOrder.Dealers;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.DealerRemittances.Dtos
{
    public class GetDealerRemittancesInput : GetDealerRemittancesSharedInput, IPagedAndSortedResultRequest
    {
        public GetDealerRemittancesInput()
        {
            // This default is set in the constructor, so model binding can still overwrite it. A
            // request without a sort gets CreationTime descending.
            if (Sorting.IsNullOrEmpty())
            {
                Sorting = "CreationTime desc";
            }
        }
    }
}
