using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ProductParameterExts
{
    /// <summary>
    /// Paged, sorted query of extended product parameters.
    /// </summary>
    public class GetProductParameterExtsInput : PagedAndSortedResultRequestDto
    {
    }
}
