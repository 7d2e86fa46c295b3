/*
 * Wraps a list of production work orders together with one flag that applies to the whole result.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    public class APPProductionWorkOrderDto
    {
        public bool IsWorkOrderSet { get; set; }

        public List<ProductionWorkOrderDto> productionWorkOrderDtos { get; set; }
    }
}
