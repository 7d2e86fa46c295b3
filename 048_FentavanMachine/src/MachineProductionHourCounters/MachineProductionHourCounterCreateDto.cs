/*
 * Input for creating an hourly production counter. Unlike most machine inputs here, MachineCode is
 * optional and allowed up to 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineProductionHourCounters
{
    public class MachineProductionHourCounterCreateDto
    {
        [Required]
        public decimal CounterValue { get; set; }

        [Required]
        public DateTime CreatedTime { get; set; }

        [StringLength(30)]
        public string Description { get; set; }

        [Required]
        public DateTime EndTime { get; set; }

        /// <summary>
        /// HH is nullable, so if it is left out it stays null. The [Required] value-type fields
        /// around it bind to 0 or DateTime.MinValue when omitted.
        /// </summary>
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
