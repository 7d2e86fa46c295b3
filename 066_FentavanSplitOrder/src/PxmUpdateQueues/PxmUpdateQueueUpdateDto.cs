/*
 * Input shape for changing a PXM update queue entry, mirroring the create input's fields and
 * limits. Every update must therefore carry a non-empty OrderId of at most 30 characters.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.PxmUpdateQueues
{
    public class PxmUpdateQueueUpdateDto
    {
        [StringLength(256)]
        public string Handler { get; set; }
        [StringLength(50)]
        public string IPAddress { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(500)]
        public string PXMPath { get; set; }
        public DateTime? StartTime { get; set; }
        public PXMUpdateStatus? Status { get; set; }
        public DateTime? UpdateTime { get; set; }
    }
}
