/*
 * Wraps a list of StackBoardDetailDto items in one object. Nothing initializes the list, so it
 * starts null.
 */
using Fentavan.ProductionScheduling.StackBoardDetails;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ExecStackBoardDetailDto
    {
        public List<StackBoardDetailDto> dataList { get; set; }
    }
}
