/*
 * Input shape for editing an existing machine state counter, with the same fields and validation
 * limits as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineStatesCounters
{
    public class MachineStatesCounterUpdateDto
    {
        /// <summary>
        /// Required rejects a null or empty code; the code and the name each allow at most 30
        /// characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string MachineCode { get; set; }
        [StringLength(30)]
        public string MachineName { get; set; }
        /// <summary>
        /// Usage figures may each be left null.
        /// </summary>
        public decimal? MainUsage { get; set; }
        public decimal? MainUsageExceedance { get; set; }
        public decimal? SecondaryUsage { get; set; }
        public decimal? IdleTime { get; set; }
        public decimal? Maintenance { get; set; }
        public decimal? MalfunctionRepair { get; set; }
        public decimal? OutOfOperation { get; set; }
        [Required]
        public DateTime StartTime { get; set; }
        [Required]
        public DateTime EndTime { get; set; }
        [Required]
        public DateTime UpdateTime { get; set; }
        
    }
}
