using Fentavan.SplitOrder.PxmUpdateQueues;
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.PXMUpdateQueues.ViewModels
{
    /// <summary>
    /// A PXM update queue entry as its screen lists and edits it (the fields of the queue entry).
    /// </summary>
    public class PXMUpdateQueueViewModel
    {
        public Guid Id { get; set; }

        public DateTime CreationTime { get; set; }

        public DateTime? LastModificationTime { get; set; }

        public string Handler { get; set; }

        public string IPAddress { get; set; }

        public string OrderId { get; set; }

        public string PXMPath { get; set; }

        public DateTime? StartTime { get; set; }

        public PXMUpdateStatus? Status { get; set; }

        public DateTime? UpdateTime { get; set; }
    }
}
