/*
 * Create input for a conversion log, checked by data annotations: file name required and at most
 * 256 characters, import time required, exception message capped at 4000.
 */
using Fentavan.Optimization.SawOffcutConverts;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.SawOffcutConvertLogs
{
    public class SawOffcutConvertLogCreateDto
    {
        [Required]
        [StringLength(256)]
        public string SawFileName { get; set; }
        [Required]
        public DateTime ImportTime { get; set; }

        /// <summary>
        /// Starts at the member with the lowest underlying value, because Enum.GetValues returns
        /// the members sorted by value.
        /// </summary>
        public ConvertStatus ConvertStatus { get; set; } = (ConvertStatus)Enum.GetValues(typeof(ConvertStatus)).GetValue(0);
        [StringLength(4000)]
        public string ExceptionMsg { get; set; }
    }
}
