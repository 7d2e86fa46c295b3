/*
 * Pairs one hole DTO with an EngineerOrderItemDetailDto so that both travel together in a single
 * object.
 */
using Fentavan.StandardOrder.EngineerOrderItemDetails;

namespace Fentavan.StandardOrder.EngineerOrderHoles
{
    public class EngineerOrderHoleWithNavigationPropertiesDto
    {
        public EngineerOrderHoleDto EngineerOrderHole { get; set; }
        public EngineerOrderItemDetailDto EngineerOrderItemDetail { get; set; }
    }
}
