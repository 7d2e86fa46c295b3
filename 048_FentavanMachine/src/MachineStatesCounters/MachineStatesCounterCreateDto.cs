/*
 * Input shape for creating a machine state counter record, checked by DataAnnotations validation
 * before use.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineStatesCounters
{
    public class MachineStatesCounterCreateDto
    {
        /// <summary>
        /// Required rejects a null or empty code; StringLength caps the code and the name at 30
        /// characters each.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string MachineCode { get; set; }
        [StringLength(30)]
        public string MachineName { get; set; }
        /// <summary>
        /// The seven usage figures are nullable and may all be omitted.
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
