using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    /// <summary>
    /// Input naming a set of batch detail part ids along with a routing, a custom plan number and
    /// an optional factory.
    /// </summary>
    public class CreateAlternateEngineerProductionBatchDto
    {
        public List<Guid> ProductionBatchDetailPartIds { get; set; }
        public string Routing { get; set; }
        public string CustomizePlanNo { get; set; }
        public Guid? FactoryId { get; set; }

    }
}
