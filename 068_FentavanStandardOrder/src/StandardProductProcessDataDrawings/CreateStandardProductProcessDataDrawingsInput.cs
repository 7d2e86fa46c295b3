/*
 * Wraps a list of drawing DTOs so several drawing records travel in one request object; nothing
 * here rejects a null or empty list.
 */
using Fentavan.StandardOrder.StandardProductProcessDataDrawings;
using Fentavan.StandardOrder.StandardProductProcessDatas;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardProductProcessDataDrawings
{
    public class CreateStandardProductProcessDataDrawingsInput
    {
        public List<StandardProductProcessDataDrawingDto> StandardProductProcessDataDrawingDtos { get; set; }
    }
}
