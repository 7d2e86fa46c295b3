/*
 * Data holder for one order backup log entry: sales order, handler and backup time, plus a
 * reduction flag, handler and time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups.ViewModels
{
    public class OrderBackupLogViewModel
    {
        public Guid Id { get; set; }
        public string SalesOrderNo { get; set; }
        public string OrderId { get; set; }
        public string Handler { get; set; }

        /// <summary>
        /// Shows the time as four-digit year, month, day and 24-hour time with seconds wherever the
        /// UI honours DisplayFormat.
        /// </summary>
        [DisplayFormat(DataFormatString ="yyyy-MM-dd HH:mm:ss")]
        public DateTime BackupTime { get; set; }
        public bool IsReduction { get; set; }
        public string ReductionHandler { get; set; }

        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime ReductionTime { get; set; }
    }
}
