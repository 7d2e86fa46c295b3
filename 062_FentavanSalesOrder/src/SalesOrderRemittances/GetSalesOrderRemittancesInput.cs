using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderRemittances
{
    /// <summary>
    /// Paged, sorted query of sales order remittances.
    /// </summary>
    public class GetSalesOrderRemittancesInput : PagedAndSortedResultRequestDto
    {
    }
}
