/*
 * Per-user summary of scans: user name, name, total scanned quantity, and optional start and end
 * times.
 */
using System;

namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    public class StandardOrderTrackingCardScanRecordSummaryDto
    {
        public string UserName { get; set; }
        public string Name { get; set; }
        public decimal TotalScanQty { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
