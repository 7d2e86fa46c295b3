/*
 * Input for updating a machine, with the same fields and length limits as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.Machines
{
    public class MachineUpdateDto
    {
        [Required]
        [StringLength(20)]
        public string MDCode { get; set; }
        [StringLength(150)]
        public string MDName { get; set; }
        [StringLength(30)]
        public string WorkShopName { get; set; }
        public double MachCapacity { get; set; }
        public double? WorkPoint { get; set; }
        public Guid? OperationId { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null when omitted, unlike in the create input.
        /// </summary>
        [StringLength(100)]
        public string OperatePeople { get; set; }
        public string WGCode { get; set; }
        public int OptiStatus { get; set; }
    }
}
