using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// Paged and sorted query of a standard order's placed parts; a null order id applies no condition.
    /// </summary>
    public class GetStandardOrderItemDetailTransformsInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
    }
}
