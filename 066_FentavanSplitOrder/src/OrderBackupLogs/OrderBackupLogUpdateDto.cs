/*
 * Input for updating an order backup log, with the same fields and limits as the create input;
 * OrderId is required and capped at 30 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderBackupLogs
{
    public class OrderBackupLogUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(30)]
        public string SalesOrderNo { get; set; }

        [StringLength(255)]
        public string Handler { get; set; }

        public DateTime BackupTime { get; set; }

        public bool IsReduction { get; set; }

        /// <summary>
        /// ReductionHandler has no length limit, unlike Handler's 255.
        /// </summary>
        public string ReductionHandler { get; set; }

        public DateTime ReductionTime { get; set; }
    }
}
