/*
 * Machine creation input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public class StandardOrderMachineCreateDto
    {
        public int Sequence { get; set; }
        /// <summary>
        /// Required and at most 20 characters; WGCode below is optional with the same cap.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string MDCode { get; set; }
        [StringLength(20)]
        public string WGCode { get; set; }
        public Guid? StandardOrderOperationId { get; set; }
        /// <summary>
        /// MachineType and Remark have no length limit here.
        /// </summary>
        public string MachineType { get; set; }
        public string Remark { get; set; }
    }
}
