/*
 * Input for creating a production counter. MachineCode is required, every string is capped at 30
 * characters, and the counter and three timestamps are marked [Required].
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineProductionCounters
{
    public class MachineProductionCounterCreateDto
    {
        [Required]
        [StringLength(30)]
        public string MachineCode { get; set; }
        [StringLength(30)]
        public string MachineName { get; set; }
        [StringLength(30)]
        public string Description { get; set; }
        /// <summary>
        /// These four fields are value types, so when omitted they bind to 0 or DateTime.MinValue,
        /// which [Required] accepts.
        /// </summary>
        [Required]
        public decimal CounterValue { get; set; }
        [Required]
        public DateTime StartTime { get; set; }
        [Required]
        public DateTime EndTime { get; set; }
        [Required]
        public DateTime UpdateTime { get; set; }
    }
}
