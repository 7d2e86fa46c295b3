/*
 * Wraps a list of order id strings. The list is null until assigned.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class OrderBoardDto
    {
        public List<string> OrderIds { get; set; }
    }
}
