/*
 * Carries what a caller supplies to create a machine result; validation limits MDCode to 20
 * characters, and the operation result link may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.APSMachineResults
{
    public class APSMachineResultCreateDto
    {
        public Guid MachineId { get; set; }
        [StringLength(20)]
        public string MDCode { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public Guid? APSOperationResultId { get; set; }

    }
}
