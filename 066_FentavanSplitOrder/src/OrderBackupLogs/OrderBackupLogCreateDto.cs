/*
 * Input for logging an order backup; only OrderId is required, OrderId and SalesOrderNo are capped
 * at 30 characters each, and Handler allows 255.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderBackupLogs
{
    public class OrderBackupLogCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(30)]
        public string SalesOrderNo { get; set; }

        [StringLength(255)]
        public string Handler { get; set; }

        /// <summary>
        /// BackupTime and ReductionTime are non-nullable DateTimes, so when omitted they hold
        /// DateTime.MinValue.
        /// </summary>
        public DateTime BackupTime { get; set; }

        public bool IsReduction { get; set; }

        public string ReductionHandler { get; set; }

        public DateTime ReductionTime { get; set; }
    }
}
