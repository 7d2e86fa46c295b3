/*
 * Defines a new import-order log as a client posts it. The DataAnnotations attributes set the
 * validation limits: 1024 characters for FileName, 32 for Handler, and 30 each for IpAddress,
 * OrderCode and OrderId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderImportOrderLogs
{
    public class ProofingOrderImportOrderLogCreateDto
    {
        /// <summary>
        /// ExceptionMsg has no StringLength, so its length is not limited at this layer.
        /// </summary>
        public string ExceptionMsg { get; set; }
        [StringLength(1024)]
        public string FileName { get; set; }
        [StringLength(32)]
        public string Handler { get; set; }
        public DateTime? ImportEndTime { get; set; }
        /// <summary>
        /// An int can't be null, so [Required] here accepts any value, 0 included.
        /// </summary>
        [Required]
        public int ImportOrderLogStatus { get; set; }
        public DateTime? ImportStartTime { get; set; }
        [StringLength(30)]
        public string IpAddress { get; set; }
        [StringLength(30)]
        public string OrderCode { get; set; }
        /// <summary>
        /// [Required] on a string rejects null and, by default, an empty string; StringLength then
        /// caps the value at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
