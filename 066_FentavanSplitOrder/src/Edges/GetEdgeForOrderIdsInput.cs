/*
 * Carries a list of order ids for an edge lookup. The list is null unless the caller sets it.
 */
using Fentavan.SplitOrder.Drawrefs;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Edges
{
    public class GetEdgeForOrderIdsInput
    {
        public List<string> OrderIds { get; set; }
    }
}
