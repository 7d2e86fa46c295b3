/*
 * Input for creating a work order queue entry. Every field is Required, so a null string, or an
 * empty or whitespace-only one, fails. Each string also has a maximum length.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.WorkOrderQueues
{
    public class WorkOrderQueueCreateDto
    {
        [Required]
        [StringLength(9)]
        public string IpAddress { get; set; }

        /// <summary>
        /// OpCode allows at most three characters, so a four-character code fails validation.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string OpCode { get; set; }

        [Required]
        [StringLength(30)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(6)]
        public string UpdateStatus { get; set; }

        [Required]
        [StringLength(30)]
        public string Wono { get; set; }

        [Required]
        public Guid WorkOrderId { get; set; }
    }
}
