/*
 * Holds the values a client supplies to create a slot linked through StandardOrderItemDetailId.
 * DataAnnotations attributes cap the text fields and mark the two through-groove flags. Every
 * measurement is nullable except StartPointFromZero and EndPointFromLength.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.ObjectExtending;

namespace Fentavan.EngineeringOrder.StandardOrderSlots
{
    public class StandardOrderSlotCreateDto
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

        /// <summary>
        /// GrooveORTYPE and GrooveSurface allow at most 2 characters. A null passes, while a
        /// 3-character value fails.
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

        /// <summary>
        /// Neither [Required] flag can fail, since a bool is never null; a flag that is never set
        /// stays false.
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

        public Guid? StandardOrderItemDetailId { get; set; }

        /// <summary>
        /// AssemblyId has no length cap and appears only on this create DTO, not on
        /// StandardOrderSlotDto or StandardOrderSlotUpdateDto.
        /// </summary>
        public string AssemblyId { get; set; }

        /// <summary>
        /// These two floats are not nullable, so an unset value is 0 rather than null. For example,
        /// a slot created without them has StartPointFromZero = 0 and EndPointFromLength = 0.
        /// </summary>
        public float StartPointFromZero { get; set; }

        public float EndPointFromLength { get; set; }
    }
}
