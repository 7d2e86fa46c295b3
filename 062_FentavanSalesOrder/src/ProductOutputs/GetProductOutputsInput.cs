using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ProductOutputs
{
    /// <summary>
    /// Paged, sorted query of product outputs.
    /// </summary>
    public class GetProductOutputsInput : PagedAndSortedResultRequestDto
    {
    }
}
