/*
 * Carries the values a caller sends to create one engineer order slot, with data-annotation limits
 * that model validation checks. Most measurements are nullable floats, so an omitted value stays
 * null instead of becoming 0. The two position floats and the two through-groove flags are plain
 * value types and always hold a value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderSlots
{
    public class EngineerOrderSlotCreateDto
    {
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
        /// <summary>
        /// StringLength(2) caps the value at two characters: "AB" passes and "ABC" fails. Null also
        /// passes, because the check only measures non-null strings.
        /// </summary>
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
        /// Limited to 30 characters but, unlike OrderId in the status DTOs, not marked Required, so
        /// null is accepted.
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
