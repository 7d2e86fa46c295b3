/*
 * Holds the new values for an existing machine running time record, with the create DTO's members,
 * types and rules. It has no Id, so the target record is chosen outside this body.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMachineRunningTimes
{
    public class EngineerOptimizeMachineRunningTimeUpdateDto
    {
        /// <summary>
        /// Required is always met by a non-nullable short, so an omitted BatchIndex arrives as 0
        /// and passes.
        /// </summary>
        [Required]
        public short BatchIndex { get; set; }
        [StringLength(200)]
        public string Description { get; set; }
        public int? Line { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        public double? Processing { get; set; }
        public int? Qty { get; set; }
        public int? Qty2 { get; set; }
        public double? SawMachines { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
