/*
 * Machine edit input with the same fields and limits as the creation DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public class StandardOrderMachineUpdateDto
    {
        /// <summary>
        /// A plain int, so an omitted Sequence binds as 0.
        /// </summary>
        public int Sequence { get; set; }
        [Required]
        [StringLength(20)]
        public string MDCode { get; set; }
        [StringLength(20)]
        public string WGCode { get; set; }
        public Guid? StandardOrderOperationId { get; set; }
        public string MachineType { get; set; }
        public string Remark { get; set; }
    }
}
