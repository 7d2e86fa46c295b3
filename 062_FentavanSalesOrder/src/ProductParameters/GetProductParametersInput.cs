using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ProductParameters
{
    /// <summary>
    /// Paged, sorted query of product parameters.
    /// </summary>
    public class GetProductParametersInput : PagedAndSortedResultRequestDto
    {
    }
}
