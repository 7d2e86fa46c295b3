using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// Query of the orders of the quote audit list.
    /// </summary>
    public class GetQuoteAuditListOrderInput : PagedAndSortedResultRequestDto
    {
        public List<string> OrderIds { get; set; }
    }
}
