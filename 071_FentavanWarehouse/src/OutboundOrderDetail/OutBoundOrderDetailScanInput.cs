/*
 * Wraps scanned outbound detail lines in one list, which is null until set.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.OutboundOrderDetail
{
    public class OutBoundOrderDetailScanInput
    {
        public List<OutBoundOrderDetailScanDto> outBoundOrderDetailScanDtos { get; set; }
    }
}
