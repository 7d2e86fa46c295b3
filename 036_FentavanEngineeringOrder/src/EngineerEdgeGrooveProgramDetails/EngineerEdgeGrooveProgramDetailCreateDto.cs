/*
 * Carries the input for creating one edge-groove program detail. It describes three numbered
 * grooves, each with a distance, a length, a start position and a surface code of at most two
 * characters; only the third groove has a height. It also holds a flip flag, a program name of up
 * to 20 characters, six Min/Max float pairs and an optional link to the parent groove program.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgeGrooveProgramDetails
{
    public class EngineerEdgeGrooveProgramDetailCreateDto
    {
        /// <summary>
        /// Required on a bool or float never fails, because a value type always holds a value. An
        /// unset field keeps false or 0 and still passes.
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
        /// <summary>
        /// The property name is GrooveStartPostion1, and payloads and mappings must use that exact
        /// name, unlike the pattern of positions 2 and 3.
        /// </summary>
        [Required]
        public float GrooveStartPostion1 { get; set; }
        [StringLength(2)]
        public string GrooveSurface1 { get; set; }
        [StringLength(2)]
        public string GrooveSurface2 { get; set; }
        [StringLength(2)]
        public string GrooveSurface3 { get; set; }
        [StringLength(20)]
        public string GroovingProgram { get; set; }
        /// <summary>
        /// These are six Min/Max pairs: plain, B-prefixed and H-prefixed start and end points. They
        /// carry no range attribute, so a Min larger than its Max passes validation.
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
        /// This is nullable, so a detail can be submitted without a parent groove program.
        /// </summary>
        public Guid? EngineerEdgeGrooveProgramId { get; set; }
    }
}
