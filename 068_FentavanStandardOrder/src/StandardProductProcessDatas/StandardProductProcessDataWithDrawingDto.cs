/*
 * Pairs one process-data record with one drawing record in a single result; nothing here requires
 * either reference to be non-null.
 */
using Fentavan.StandardOrder.StandardProductProcessDataDrawings;

namespace Fentavan.StandardOrder.StandardProductProcessDatas
{
    public class StandardProductProcessDataWithDrawingDto
    {
        public StandardProductProcessDataDto StandardProductProcessData { get; set; }

        public StandardProductProcessDataDrawingDto StandardProductProcessDataDrawing { get; set; }
    }
}
