/*
 * Holds the fields for creating one machine running time record. Only BatchIndex, PlanNo and Wono
 * are required; the counts, times and work order link are nullable and may be left out.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMachineRunningTimes
{
    public class EngineerOptimizeMachineRunningTimeCreateDto
    {
        /// <summary>
        /// BatchIndex is a short here, unlike the int used for boards and materials, so a value
        /// above 32767 fails to bind.
        /// </summary>
        [Required]
        public short BatchIndex { get; set; }
        [StringLength(200)]
        public string Description { get; set; }
        public int? Line { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// PlanNo allows up to 40 characters here, against 30 for Wono.
        /// </summary>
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
