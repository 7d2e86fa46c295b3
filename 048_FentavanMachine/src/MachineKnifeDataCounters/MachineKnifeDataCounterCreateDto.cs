/*
 * Input for creating a knife data counter, checked only by length limits.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineKnifeDataCounters
{
    public class MachineKnifeDataCounterCreateDto
    {
        /// <summary>
        /// No property is [Required], so MachineCode may be null or empty, and a 31-character code
        /// fails.
        /// </summary>
        [StringLength(30)]
        public string MachineCode { get; set; }
        [StringLength(50)]
        public string MachineName { get; set; }
        [StringLength(30)]
        public string SignalName { get; set; }
        public decimal? CounterValues { get; set; }
    }
}
