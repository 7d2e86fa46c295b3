/*
 * Update input for a saw offcut conversion. Validation matches the create input, but ConvertStatus
 * has no initializer and starts at the enum's zero value.
 */
using Fentavan.Optimization.SawOffcutConverts;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.SawOffcutConverts
{
    public class SawOffcutConvertUpdateDto
    {
        [Required]
        [StringLength(256)]
        public string SawFileName { get; set; }
        [Required]
        public DateTime ImportTime { get; set; }

        public ConvertStatus ConvertStatus { get; set; }
    }
}
