using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// The placed parts to update in one batch.
    /// </summary>
    public class GetStandardOrderItemDetailTransformDtoListInput
    {
        public List<StandardOrderItemDetailTransformDto> standardOrderItemDetailTransformDtos { get; set; }
    }
}
