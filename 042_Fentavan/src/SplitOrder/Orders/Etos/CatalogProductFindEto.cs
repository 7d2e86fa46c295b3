/*
 * Carries only a list of order ids, null until a sender assigns it.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders.Etos
{
    public class CatalogProductFindEto
    {
        public List<string> OrderIds { get; set; }
    }
}
