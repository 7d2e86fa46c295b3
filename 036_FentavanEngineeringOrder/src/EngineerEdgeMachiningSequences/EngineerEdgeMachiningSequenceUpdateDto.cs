/*
 * Carries the replacement values for an existing machining sequence, with the same fields and
 * attributes as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences
{
    public class EngineerEdgeMachiningSequenceUpdateDto
    {
        [StringLength(10)]
        public string DrFlipY { get; set; }
        /// <summary>
        /// Each edge code is limited to one character, and null or empty also passes.
        /// </summary>
        [StringLength(1)]
        public string Edge1 { get; set; }
        [StringLength(1)]
        public string Edge2 { get; set; }
        [StringLength(1)]
        public string Edge3 { get; set; }
        [StringLength(1)]
        public string Edge4 { get; set; }
        /// <summary>
        /// Flip, Orientation and the four groove floats always pass Required, keeping false or 0
        /// when unset.
        /// </summary>
        [Required]
        public bool Flip { get; set; }
        [Required]
        public float GrooveDE1 { get; set; }
        [Required]
        public float GrooveDE2 { get; set; }
        [Required]
        public float GrooveWI1 { get; set; }
        [Required]
        public float GrooveWI2 { get; set; }
        [StringLength(50)]
        public string Machine { get; set; }
        [Required]
        public bool Orientation { get; set; }
        public Guid? EngineerEdgeProcessTemplateId { get; set; }
    }
}
