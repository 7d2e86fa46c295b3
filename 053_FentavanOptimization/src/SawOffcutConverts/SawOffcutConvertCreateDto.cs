/*
 * Create input for a saw offcut conversion: the file name is required and at most 256 characters,
 * and the import time is required.
 */
using Fentavan.Optimization.SawOffcutConverts;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.SawOffcutConverts
{
    public class SawOffcutConvertCreateDto
    {

        [Required]
        [StringLength(256)]
        public string SawFileName { get; set; }
        [Required]
        public DateTime ImportTime { get; set; }

        /// <summary>
        /// Defaults to the lowest-valued ConvertStatus member, since GetValues sorts by value.
        /// </summary>
        public ConvertStatus ConvertStatus { get; set; } = (ConvertStatus)Enum.GetValues(typeof(ConvertStatus)).GetValue(0);
    }
}
