/*
 * Defines the payload for changing a process-hardware record, with the same fields and limits as
 * OptimizeProcessHardwareCreateDto and no Id of its own.
 */
namespace Fentavan.ProductionScheduling.OptimizeProcessHardwares
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class OptimizeProcessHardwareUpdateDto
    {

        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(30)]
        public string Wono { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(100)]
        public string MaterialName { get; set; }

        [StringLength(100)]
        public string MaterialSize { get; set; }

        /// <summary>
        /// As on create, an omitted Qty binds as 0, since int has no null state.
        /// </summary>
        public int Qty { get; set; }

        [StringLength(30)]
        public string OptimizeParameter { get; set; }

        public Guid? WorkOrderId { get; set; }
    }
}
