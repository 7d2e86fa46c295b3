using System;
using Fentavan.SplitOrder.QuoteQueues;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteQueue.ViewModels
{
    /// <summary>
    /// A quote calculation waiting in or done by the quote queue, as the server's queue record.
    /// </summary>
    public class QuoteQueueViewModel
    {
        public Guid Id { get; set; }
        public string SalesOrderNo { get; set; }
        public string OrderNo { get; set; }
        public QuoteQueueStatus QuoteQueueStatus { get; set; }
        public QuoteQueueTypes QuoteQueueTypes { get; set; }
        public int Priority { get; set; }
        public string ErrorMsg { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
