/*
 * Bundles one machine CAM DTO with the StandardOrderItemDetailDto it links to, so a single result
 * returns both records.
 */
using Fentavan.EngineeringOrder.StandardOrderItemDetails;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams
{
    public class StandardOrderItemDetailMachineCamWithNavigationPropertiesDto
    {
        public StandardOrderItemDetailMachineCamDto StandardOrderItemDetailMachineCam { get; set; }
        public StandardOrderItemDetailDto StandardOrderItemDetail { get; set; }

    }
}
