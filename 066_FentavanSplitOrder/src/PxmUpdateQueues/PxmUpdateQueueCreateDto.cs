/*
 * Input shape for creating a PXM update queue entry. OrderId is required and capped at 30
 * characters, Handler at 256, IPAddress at 50 and PXMPath at 500, and the times and status may be
 * left null.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.PxmUpdateQueues
{
    public class PxmUpdateQueueCreateDto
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
