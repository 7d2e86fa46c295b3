/*
 * Input for changing a machine result; it mirrors the create input field for field, and
 * UpdateAsync takes the record's id as a separate argument.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.APSMachineResults
{
    public class APSMachineResultUpdateDto 
    {
        public Guid MachineId { get; set; }
        [StringLength(20)]
        public string MDCode { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public Guid? APSOperationResultId { get; set; }

    }
}
