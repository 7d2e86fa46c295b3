/*
 * Input for updating a production counter, matching the create input field for field. A
 * 31-character code, name or description fails validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineProductionCounters
{
    public class MachineProductionCounterUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string MachineCode { get; set; }
        [StringLength(30)]
        public string MachineName { get; set; }
        [StringLength(30)]
        public string Description { get; set; }
        /// <summary>
        /// An omitted counter or time binds to its default and still passes [Required].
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
