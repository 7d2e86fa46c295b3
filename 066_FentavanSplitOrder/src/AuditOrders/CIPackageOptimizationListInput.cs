/*
 * Pairs one order id with a list of Upis strings, null unless supplied.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.AuditOrders
{
    public class CIPackageOptimizationListInput
    {
        public string OrderId { get; set; }
        public List<string> Upis { get; set; }
    }
}
