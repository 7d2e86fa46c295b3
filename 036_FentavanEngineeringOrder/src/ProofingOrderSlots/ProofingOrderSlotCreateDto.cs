/*
 * Carries one slot to create. It links by Guid to its item detail through
 * ProofingOrderItemDetailId, and as text through OrderId and AssemblyId. Most measures are
 * nullable floats, where null means the value was not given. String limits are literal numbers
 * that data-annotation validation checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderSlots
{
    /// <summary>
    /// Create input of a proofing order slot, with the limits of its standard order twin.
    /// </summary>
    public class ProofingOrderSlotCreateDto
    {
        public float? GrooveDE { get; set; }
        public float? GrooveDistance { get; set; }
        public int? GrooveEdge { get; set; }
        public float? GrooveEPX { get; set; }
        public float? GrooveEPY { get; set; }
        public float? GrooveEPZ { get; set; }
        public float? GrooveIPX { get; set; }
        public float? GrooveIPY { get; set; }
        public float? GrooveIPZ { get; set; }
        public float? GrooveLength { get; set; }
        [StringLength(2)]
        public string GrooveORTYPE { get; set; }
        [StringLength(2)]
        public string GrooveSurface { get; set; }
        public float? GrooveWI { get; set; }
        [StringLength(50)]
        public string GroovingCode { get; set; }
        [StringLength(50)]
        public string Info1 { get; set; }
        [StringLength(50)]
        public string Info2 { get; set; }
        /// <summary>
        /// Required on a bool is always met, since a bool is never null, so an omitted value
        /// arrives as false.
        /// </summary>
        [Required]
        public bool IsThroughGrooveH { get; set; }
        [Required]
        public bool IsThroughGrooveV { get; set; }
        public int? MachClass { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        public float? SizeX { get; set; }
        public float? SizeY { get; set; }
        public float? SizeZ { get; set; }
        public Guid? ProofingOrderItemDetailId { get; set; }
        public string AssemblyId { get; set; }
        /// <summary>
        /// These two floats are not nullable, so an omitted value binds as 0.
        /// </summary>
        public float StartPointFromZero { get; set; }
        public float EndPointFromLength { get; set; }
    }
}
