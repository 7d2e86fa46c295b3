using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.MaterialPreparations
{
    /// <summary>
    /// Paged and sorted query of material preparations, narrowed by order when set.
    /// </summary>
    public class GetMaterialPreparationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
    }
}
