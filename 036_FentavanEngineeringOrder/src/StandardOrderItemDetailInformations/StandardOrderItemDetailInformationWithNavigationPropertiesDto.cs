/*
 * Bundles one item detail information DTO with the StandardOrderItemDetailDto it links to, so a
 * single result carries both records.
 */
using Fentavan.EngineeringOrder.StandardOrderItemDetails;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailInformations
{
    public class StandardOrderItemDetailInformationWithNavigationPropertiesDto
    {
        public StandardOrderItemDetailInformationDto StandardOrderItemDetailInformation { get; set; }
        public StandardOrderItemDetailDto StandardOrderItemDetail { get; set; }

    }
}
