/*
 * Input shape for creating an hourly machine state counter record, validated through
 * DataAnnotations attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineStatesHourCounters
{
    public class MachineStatesHourCounterCreateDto
    {
        /// <summary>
        /// CounterValue is non-nullable, unlike the other figures, and must be supplied.
        /// </summary>
        [Required]
        public decimal CounterValue { get; set; }
        [Required]
        public DateTime EndTime { get; set; }
        /// <summary>
        /// HH is an optional whole number; the usage figures below are optional decimals.
        /// </summary>
        public int? HH { get; set; }
        public decimal? IdleTime { get; set; }
        /// <summary>
        /// The machine and state strings are optional but capped at 50 characters each.
        /// </summary>
        [StringLength(50)]
        public string MachineCode { get; set; }
        [StringLength(50)]
        public string MachineName { get; set; }
        public decimal? Maintenance { get; set; }
        public decimal? MainUsage { get; set; }
        public decimal? MainUsageExceedance { get; set; }
        public decimal? MalfunctionRepair { get; set; }
        public decimal? OutOfOperation { get; set; }
        public decimal? SecondaryUsage { get; set; }
        [Required]
        public DateTime StartTime { get; set; }
        [StringLength(50)]
        public string StateDescription { get; set; }
        [StringLength(50)]
        public string StateName { get; set; }
        [Required]
        public DateTime UpdateTime { get; set; }
        
    }
}
