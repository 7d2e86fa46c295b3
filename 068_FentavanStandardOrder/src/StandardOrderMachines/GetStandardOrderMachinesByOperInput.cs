/*
 * Extends the machine query with a list of operation ids alongside the inherited single
 * StandardOrderOperationId, and adds a circulation work-order type.
 */
using Fentavan.StandardOrder.StandardOrderOperations;
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public class GetStandardOrderMachinesByOperInput: GetStandardOrderMachinesInput
    {
        public List<Guid> StandardOrderOperationIds { get; set; }
        public CirculationWorkOrderType CirculationWorkOrderType { get; set; }
    }
}
