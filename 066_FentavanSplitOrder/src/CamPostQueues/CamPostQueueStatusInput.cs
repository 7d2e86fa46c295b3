/*
 * Reports a status change for one order's CamPost entry, with synchronization flags, a message, a
 * URL and an address.
 */
using System;

namespace Fentavan.SplitOrder.CamPostQueues
{
    public class CamPostQueueStatusInput
    {
        public string OrderId { get; set; }
        public CamPostStatus CamPostStatus { get; set; }
        public bool IsOpenSynchronization { get; set; }
        public bool IsSynchronizationSuccess { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted time arrives as DateTime.MinValue.
        /// </summary>
        public DateTime UpdateTime { get; set; }
        public string Url { get; set; }
        public string IPAddress { get; set; }
    }
}
