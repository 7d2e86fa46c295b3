/*
 * Wraps a list of FactoryOrderEto entries; the list is null until assigned.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders.Etos
{
    public class OrderFindEto
    {
        public List<FactoryOrderEto> factoryOrderEtos { get; set; }
    }
}
