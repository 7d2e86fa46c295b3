/*
 * Input for updating an hourly production counter, mirroring the create input: optional
 * 50-character code and name, a 30-character description and a nullable HH.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineProductionHourCounters
{
    public class MachineProductionHourCounterUpdateDto
    {
        /// <summary>
        /// If omitted, CounterValue and the four times bind to 0 or DateTime.MinValue, which
        /// [Required] accepts.
        /// </summary>
        [Required]
        public decimal CounterValue { get; set; }

        [Required]
        public DateTime CreatedTime { get; set; }

        [StringLength(30)]
        public string Description { get; set; }

        [Required]
        public DateTime EndTime { get; set; }

        public int? HH { get; set; }

        [StringLength(50)]
        public string MachineCode { get; set; }
        [StringLength(50)]
        public string MachineName { get; set; }

        [Required]
        public DateTime StartTime { get; set; }

        [Required]
        public DateTime UpdateTime { get; set; }
    }
}
