/*
 * Carries the replacement values for an existing groove program detail. It has the same Required
 * and StringLength attributes as the create input, and the parent program id sits last here rather
 * than first.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgeGrooveProgramDetails
{
    public class EngineerEdgeGrooveProgramDetailUpdateDto
    {
        /// <summary>
        /// Required never rejects these bool and float values, so an unset field arrives as false
        /// or 0 and passes.
        /// </summary>
        [Required]
        public bool FlipGrooving { get; set; }
        [Required]
        public float GrooveDistance1 { get; set; }
        [Required]
        public float GrooveDistance2 { get; set; }
        [Required]
        public float GrooveDistance3 { get; set; }
        [Required]
        public float GrooveHeight3 { get; set; }
        [Required]
        public float GrooveLength1 { get; set; }
        [Required]
        public float GrooveLength2 { get; set; }
        [Required]
        public float GrooveLength3 { get; set; }
        [Required]
        public float GrooveStartPosition2 { get; set; }
        [Required]
        public float GrooveStartPosition3 { get; set; }
        [Required]
        public float GrooveStartPostion1 { get; set; }
        /// <summary>
        /// StringLength(2) accepts null, empty, one or two characters for each surface code.
        /// </summary>
        [StringLength(2)]
        public string GrooveSurface1 { get; set; }
        [StringLength(2)]
        public string GrooveSurface2 { get; set; }
        [StringLength(2)]
        public string GrooveSurface3 { get; set; }
        [StringLength(20)]
        public string GroovingProgram { get; set; }
        /// <summary>
        /// These Min/Max bounds are unvalidated floats, so any ordering or sign passes.
        /// </summary>
        public float GrooveStartPointMin { get; set; }
        public float GrooveStartPointMax { get; set; }
        public float GrooveEndPointMin { get; set; }
        public float GrooveEndPointMax { get; set; }
        public float BGrooveStartPointMin { get; set; }
        public float BGrooveStartPointMax { get; set; }
        public float BGrooveEndPointMin { get; set; }
        public float BGrooveEndPointMax { get; set; }
        public float HGrooveStartPointMin { get; set; }
        public float HGrooveStartPointMax { get; set; }
        public float HGrooveEndPointMin { get; set; }
        public float HGrooveEndPointMax { get; set; }
        /// <summary>
        /// This is nullable, so an update can name no parent groove program.
        /// </summary>
        public Guid? EngineerEdgeGrooveProgramId { get; set; }
    }
}
