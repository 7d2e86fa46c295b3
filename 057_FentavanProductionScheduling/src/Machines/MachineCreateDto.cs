/*
 * Input for creating a machine, checked by DataAnnotations: MDCode must be present and non-blank,
 * and StringLength caps the text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.Machines
{
    public class MachineCreateDto
    {
        /// <summary>
        /// A 20-character MDCode passes, while 21 characters or a null value fails.
        /// </summary>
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
        /// Starts as an empty string, not null, when the caller omits it.
        /// </summary>
        [StringLength(100)]
        public string OperatePeople { get; set; } = "";
        public string WGCode { get; set; }
        public int OptiStatus { get; set; }
    }
}
