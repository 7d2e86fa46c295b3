/*
 * Update input for an import order log entry, matching ImportOrderLogCreateDto field for field
 * with identical length limits; changing a limit in only one of them makes create and update
 * accept different input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ImportOrderLogs
{
    public class ImportOrderLogUpdateDto
    {
        /// <summary>
        /// [Required] rejects null, empty and whitespace-only strings, and [StringLength(30)]
        /// rejects anything longer than 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        public DateTime? ImportStartTime { get; set; }

        public DateTime? ImportEndTime { get; set; }

        [StringLength(30)]
        public string IpAddress { get; set; }

        [StringLength(32)]
        public string Handler { get; set; }

        public string ExceptionMsg { get; set; }

        [StringLength(30)]
        public string OrderCode { get; set; }

        public ImportOrderLogStatus ImportOrderLogStatus { get; set; }

        [StringLength(50)]
        public string DataBaseName { get; set; }

        public Guid? OrderLogId { get; set; }

        public ImportOrderType ImportOrderType { get; set; }

        [StringLength(50)]
        public string PublishVersionName { get; set; }
    }
}
