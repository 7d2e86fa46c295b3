/*
 * Input for creating a capacity row; only WorkOrderId and Wono carry [Required].
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardWorkOrderCapacities
{
    public class StandardWorkOrderCapacityCreateDto
    {
        [StringLength(20)]
        public string OpCode { get; set; }

        public Guid OPId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public decimal Cnt { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        [Required]
        public Guid WorkOrderId { get; set; }

        /// <summary>
        /// [Required] rejects null, empty and whitespace-only strings. Wono may be up to 40
        /// characters here, while the tracking-card DTOs cap it at 30.
        /// </summary>
        [Required]
        [StringLength(40)]
        public string Wono { get; set; }
    }
}
