/*
 * Carries the input for queueing one automatic order import: the order id, import start and end
 * times, the requesting address and handler, a file name, database connection fields and an
 * initial status.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.AutomaticImportOrderQueues
{
    public class AutomaticImportOrderQueueCreateDto
    {
        [StringLength(30)]
        [Required]
        public string OrderId { get; set; }
        public DateTime? ImportStartTime { get; set; }
        public DateTime? ImportEndTime { get; set; }
        [StringLength(30)]
        public string IpAddress { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        /// <summary>
        /// ExceptionMsg has no length limit, unlike every other string in this class.
        /// </summary>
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
        /// Defaults to the first value Enum.GetValues returns.
        /// </summary>
        public AutomaticImportOrderStatus ImportOrderLogStatus { get; set; } = Enum.GetValues(typeof(AutomaticImportOrderStatus)).GetValue(0).To<AutomaticImportOrderStatus>();
    }
}
