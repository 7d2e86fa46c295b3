using Fentavan.SplitOrder.JsonCheckQueueLogs;
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.JsonCheckQueue.ViewModels
{
    /// <summary>
    /// A JSON check queue entry as its screen lists it (the fields of the JSON check queue log).
    /// </summary>
    public class OrderJsonCheckQueueViewModel
    {
        public Guid Id { get; set; }

        public DateTime CreationTime { get; set; }

        public DateTime? LastModificationTime { get; set; }

        public string FileName { get; set; }

        public CheckStatus CheckStatus { get; set; }

        public string ExceptionMsg { get; set; }
    }
}
