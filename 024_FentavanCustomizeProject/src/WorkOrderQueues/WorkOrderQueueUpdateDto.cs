/*
 * Input for updating a work order queue entry, with the same Required fields and length caps as
 * WorkOrderQueueCreateDto. An update must therefore send every string field, not only the changed
 * ones.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.WorkOrderQueues
{
    public class WorkOrderQueueUpdateDto
    {
        [Required]
        [StringLength(9)]
        public string IpAddress { get; set; }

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
