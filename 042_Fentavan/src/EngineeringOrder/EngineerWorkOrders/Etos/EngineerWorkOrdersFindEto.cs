/*
 * Carries a batch of work-order event records as one list.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders.Etos
{
    public class EngineerWorkOrdersFindEto
    {
        public List<EngineerWorkOrdersEto> engineerWorkOrdersEtos { get; set; }
    }
}
