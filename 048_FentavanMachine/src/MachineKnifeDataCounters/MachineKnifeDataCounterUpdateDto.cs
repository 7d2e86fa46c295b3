/*
 * Input for updating a knife data counter, mirroring the create input field for field, including
 * each length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineKnifeDataCounters
{
    public class MachineKnifeDataCounterUpdateDto
    {
        [StringLength(30)]
        public string MachineCode { get; set; }
        [StringLength(50)]
        public string MachineName { get; set; }
        [StringLength(30)]
        public string SignalName { get; set; }
        public decimal? CounterValues { get; set; }
    }
}
