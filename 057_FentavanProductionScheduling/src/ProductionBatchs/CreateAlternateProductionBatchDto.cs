/*
 * Plain input holding a list of batch-detail part Guids, a routing string and an optional factory
 * Guid. It has no validation attributes.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class CreateAlternateProductionBatchDto
    {
        public List<Guid> ProductionBatchDetailPartIds { get; set; }
        public string Routing { get; set; }
        public Guid? FactoryId { get; set; }
    }
}
