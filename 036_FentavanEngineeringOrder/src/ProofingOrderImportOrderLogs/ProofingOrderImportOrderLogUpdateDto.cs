/*
 * Holds the fields a client sends to change an import-order log, with the same limits as the
 * create DTO. The class has no Id property, so the record to change is not identified here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderImportOrderLogs
{
    public class ProofingOrderImportOrderLogUpdateDto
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
        /// Null or an empty string fails [Required], and a value longer than 30 characters fails
        /// StringLength.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
