/*
 * Carries the replacement values for an existing slot, using the same properties and the same
 * validation limits as the create DTO. It declares no Id, so this object by itself does not
 * identify which slot it changes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderSlots
{
    public class EngineerOrderSlotUpdateDto
    {
        /// <summary>
        /// As a non-nullable float, an omitted value binds as 0 and still passes Required. The same
        /// holds for StartPointFromZero, and for both through-groove flags, which bind as false.
        /// </summary>
        [Required]
        public float EndPointFromLength { get; set; }
        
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
        
        [Required]
        public bool IsThroughGrooveH { get; set; }
        
        [Required]
        public bool IsThroughGrooveV { get; set; }
        
        public int? MachClass { get; set; }
        /// <summary>
        /// Accepts up to 30 characters, so a 31-character order id fails validation; null is
        /// accepted because no Required marker is present.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        
        public float? SizeX { get; set; }
        
        public float? SizeY { get; set; }
        
        public float? SizeZ { get; set; }
        
        [Required]
        public float StartPointFromZero { get; set; }
        
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
