/*
 * Update input for a log entry, with the same length limits and required markers as the create
 * input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.TSVirtualStorageStripFillTasks;

namespace Fentavan.Optimization.TSVirtualStorageStripFillSLogs
{
    public class TSVirtualStorageStripFillSLogUpdateDto
    {
        [StringLength(100)]
        public string BatchNo { get; set; }
        [StringLength(100)]
        public string Runs { get; set; }
        [StringLength(4000)]
        public string ErrorMsg { get; set; }
        /// <summary>
        /// With no initializer, an omitted OptimizeStatus binds to the enum's zero value instead of
        /// the create input's lowest-valued member.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; }
        public string OptimizationType { get; set; }
        [Required]
        public DateTime CreatedTime { get; set; }
        [Required]
        public int OptimizeRequest { get; set; }
    }
}
