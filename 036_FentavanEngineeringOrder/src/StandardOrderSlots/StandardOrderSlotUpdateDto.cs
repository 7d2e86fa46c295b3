/*
 * Holds the values a client sends to change a slot. Its members and limits match
 * StandardOrderSlotCreateDto except that AssemblyId is not present, so an update carries no
 * AssemblyId. It also has no Id, so the slot to change is identified outside this object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderSlots
{
    public class StandardOrderSlotUpdateDto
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
        /// A change to a [StringLength] cap here needs the matching change on the create DTO, or
        /// the two paths accept different values.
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
        /// [Required] on a bool is met by false, so flags an update never sets stay false in this
        /// object.
        /// </summary>
        [Required]
        public bool IsThroughGrooveH { get; set; }

        [Required]
        public bool IsThroughGrooveV { get; set; }

        public int? MachClass { get; set; }

        /// <summary>
        /// OrderId is capped at 30 characters, the same cap StandardOrderUpdateDto puts on its
        /// OrderId.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }

        public float? SizeX { get; set; }

     
        public float? SizeY { get; set; }

     
        public float? SizeZ { get; set; }

        public Guid? StandardOrderItemDetailId { get; set; }

        /// <summary>
        /// These are non-nullable, so an update that never sets them carries 0, not null.
        /// </summary>
        public float StartPointFromZero { get; set; }

        public float EndPointFromLength { get; set; }
    }
}
