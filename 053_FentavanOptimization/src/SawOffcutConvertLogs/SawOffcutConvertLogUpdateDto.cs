/*
 * Update input for a conversion log, with the same annotation limits as the create input.
 */
using Fentavan.Optimization.SawOffcutConverts;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.SawOffcutConvertLogs
{
    public class SawOffcutConvertLogUpdateDto
    {
        [Required]
        [StringLength(256)]
        public string SawFileName { get; set; }
        [Required]
        public DateTime ImportTime { get; set; }

        /// <summary>
        /// Has no initializer, unlike the create input, so it starts at the enum's zero value.
        /// </summary>
        public ConvertStatus ConvertStatus { get; set; }
        [StringLength(4000)]
        public string ExceptionMsg { get; set; }
    }
}
