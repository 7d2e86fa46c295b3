/*
 * Carries replacement values for an import queue entry, with the same length limits as the create
 * input; ExceptionMsg is again unbounded.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.AutomaticImportOrderQueues
{
    public class AutomaticImportOrderQueueUpdateDto
    {
        [StringLength(30)]
        [Required]
        public string OrderId { get; set; }
        /// <summary>
        /// Both times are nullable, so either may be left empty.
        /// </summary>
        public DateTime? ImportStartTime { get; set; }
        public DateTime? ImportEndTime { get; set; }
        [StringLength(30)]
        public string IpAddress { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        public string ExceptionMsg { get; set; }
        [StringLength(1024)]
        public string FileName { get; set; }
        [StringLength(50)]
        public string ServerName { get; set; }
        [StringLength(50)]
        public string DataBaseName { get; set; }
        [StringLength(50)]
        public string UserName { get; set; }
        [StringLength(50)]
        public string Password { get; set; }
        /// <summary>
        /// No initializer here, so an omitted status is the zero value rather than the create DTO's
        /// default.
        /// </summary>
        public AutomaticImportOrderStatus ImportOrderLogStatus { get; set; }
    }
}
