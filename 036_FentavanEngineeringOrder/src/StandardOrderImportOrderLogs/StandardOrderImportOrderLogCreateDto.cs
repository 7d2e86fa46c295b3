/*
 * Holds the values for recording one order import attempt: when it started and ended, its status,
 * the file and order involved, and any exception message.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderImportOrderLogs
{
    public class StandardOrderImportOrderLogCreateDto
    {
        public string ExceptionMsg { get; set; }

        [StringLength(1024)]
        public string FileName { get; set; }

        [StringLength(32)]
        public string Handler { get; set; }

        public DateTime? ImportEndTime { get; set; }

        /// <summary>
        /// ImportOrderLogStatus is a non-nullable int and always holds a value, so [Required] is
        /// met even when the caller omits it and it stays 0.
        /// </summary>
        [Required]
        public int ImportOrderLogStatus { get; set; }

        public DateTime? ImportStartTime { get; set; }

        [StringLength(30)]
        public string IpAddress { get; set; }

        [StringLength(30)]
        public string OrderCode { get; set; }

        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
