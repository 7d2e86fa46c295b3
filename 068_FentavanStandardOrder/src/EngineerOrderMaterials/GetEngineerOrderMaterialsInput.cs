using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderMaterials
{
    /// <summary>
    /// Query of an engineer order's raw materials; the scheduling reads them by OrderId.
    /// </summary>
    public class GetEngineerOrderMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
    }
}
