/*
 * Pairs one assembly DTO with a StandardOrderItemDetailDto in one result. Both start null until
 * assigned.
 */
using Fentavan.EngineeringOrder.StandardOrderItemDetails;

namespace Fentavan.EngineeringOrder.StandardOrderAssemblies
{
    public class StandardOrderAssemblieWithNavigationPropertiesDto
    {
        public StandardOrderAssemblieDto StandardOrderAssemblie { get; set; }
        public StandardOrderItemDetailDto StandardOrderItemDetail { get; set; }

    }
}
