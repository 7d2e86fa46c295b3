/*
 * Carries the new values for an existing import log entry, with the same fields and limits as the
 * create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderImportOrderLogs
{
    public class StandardOrderImportOrderLogUpdateDto
    {
        public string ExceptionMsg { get; set; }

        [StringLength(1024)]
        public string FileName { get; set; }

        [StringLength(32)]
        public string Handler { get; set; }

        public DateTime? ImportEndTime { get; set; }

        [Required]
        public int ImportOrderLogStatus { get; set; }

        public DateTime? ImportStartTime { get; set; }

        [StringLength(30)]
        public string IpAddress { get; set; }

        [StringLength(30)]
        public string OrderCode { get; set; }

        /// <summary>
        /// Required rejects a null, empty or whitespace-only OrderId, and StringLength caps it at
        /// 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
