/*
 * Input shape for changing a PXM update queue log entry, with the same fields and limits as the
 * create input. OrderId must again be supplied and non-empty, and the times and status stay
 * nullable.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.PxmUpdateQueueLogs
{
    public class PxmUpdateQueueLogUpdateDto
    {
        public DateTime? CompleteTime { get; set; }
        [StringLength(3000)]
        public string ExceptionMsg { get; set; }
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
        public PXMUpdateLogStatus? Status { get; set; }
    }
}
