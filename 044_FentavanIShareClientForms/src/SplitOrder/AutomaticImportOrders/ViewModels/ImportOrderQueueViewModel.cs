/*
 * Carries one automatic import queue entry's fields for display, leaving out the user name,
 * password and file name that the job stores on each entry.
 */
using Fentavan.SplitOrder.AutomaticImportOrderQueues;
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportOrders.ViewModels
{
    public class ImportOrderQueueViewModel
    {
        public string OrderId { get; set; }
        public DateTime? CreationTime { get; set; }
        public DateTime? ImportStartTime { get; set; }
        public string ExceptionMsg { get; set; }
        public string IpAddress { get; set; }
        public string Handler { get; set; }
        public string ServerName { get; set; }
        public string DataBaseName { get; set; }
        /// <summary>
        /// Holds the queue entry's progress as an AutomaticImportOrderStatus value.
        /// </summary>
        public AutomaticImportOrderStatus ImportOrderLogStatus { get; set; }
    }
}
