/*
 * Wraps a list of OutFeedBackDto items in one object. The list stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ExecOutFeedBackDto
    {
        public List<OutFeedBackDto> dataList { get; set; }
    }
}
