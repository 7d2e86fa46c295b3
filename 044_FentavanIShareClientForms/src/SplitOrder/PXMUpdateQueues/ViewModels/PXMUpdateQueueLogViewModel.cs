using Fentavan.SplitOrder.PxmUpdateQueueLogs;
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.PXMUpdateQueues.ViewModels
{
    /// <summary>
    /// A PXM update queue log entry as its screen lists it (the fields of the log entry).
    /// </summary>
    public class PXMUpdateQueueLogViewModel
    {
        public Guid Id { get; set; }

        public DateTime CreationTime { get; set; }

        public DateTime? LastModificationTime { get; set; }

        public DateTime? CompleteTime { get; set; }

        public string ExceptionMsg { get; set; }

        public string Handler { get; set; }

        public string IPAddress { get; set; }

        public string OrderId { get; set; }

        public string PXMPath { get; set; }

        public DateTime? StartTime { get; set; }

        public PXMUpdateLogStatus? Status { get; set; }
    }
}
