/*
 * Create input for a virtual storage strip fill log entry. ErrorMsg allows up to 4000 characters,
 * while BatchNo and Runs are capped at 100.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.TSVirtualStorageStripFillTasks;

namespace Fentavan.Optimization.TSVirtualStorageStripFillSLogs
{
    public class TSVirtualStorageStripFillSLogCreateDto
    {
        [StringLength(100)]
        public string BatchNo { get; set; }
        [StringLength(100)]
        public string Runs { get; set; }
        [StringLength(4000)]
        public string ErrorMsg { get; set; }
        /// <summary>
        /// Defaults to the lowest-valued OptimizeStatus member.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; } = ((OptimizeStatus[])Enum.GetValues(typeof(OptimizeStatus)))[0];
        public string OptimizationType { get; set; }
        /// <summary>
        /// [Required] on DateTime and int never fails when the value is omitted, because these bind
        /// to DateTime.MinValue and 0.
        /// </summary>
        [Required]
        public DateTime CreatedTime { get; set; }
        [Required]
        public int OptimizeRequest { get; set; }
    }
}
