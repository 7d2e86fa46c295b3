using Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionStatistics.ViewModel
{
    /// <summary>
    /// A summary line of the tracking card scans of a production statistic.
    /// </summary>
    public class StandardOrderTrackingCardScanRecordSummaryViewModel
    {
        public string UserName { get; set; }
        public string Name { get; set; }
        public decimal TotalScanQty { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
