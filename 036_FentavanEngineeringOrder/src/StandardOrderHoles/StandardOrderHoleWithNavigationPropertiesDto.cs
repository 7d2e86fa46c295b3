/*
 * Pairs a hole DTO with the standard order item detail DTO it is linked to, so both travel back in
 * one result.
 */
using Fentavan.EngineeringOrder.StandardOrderItemDetails;

namespace Fentavan.EngineeringOrder.StandardOrderHoles
{
    public class StandardOrderHoleWithNavigationPropertiesDto
    {
        public StandardOrderHoleDto StandardOrderHole { get; set; }

        public StandardOrderItemDetailDto StandardOrderItemDetail { get; set; }
    }
}
