/*
 * Carries the input for creating an edge machining sequence. It holds four edge codes, flip and
 * orientation flags, two GrooveDE/GrooveWI float pairs, a machine name of up to 50 characters, a
 * DrFlipY value of up to 10 characters and an optional process template link.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences
{
    public class EngineerEdgeMachiningSequenceCreateDto
    {
        [StringLength(10)]
        public string DrFlipY { get; set; }
        /// <summary>
        /// StringLength(1) allows null, empty or a single character for each edge code.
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
        /// Required on these bools and floats never fails, since value types always hold a value.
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
        /// <summary>
        /// This is nullable, so a sequence can be created without a process template.
        /// </summary>
        public Guid? EngineerEdgeProcessTemplateId { get; set; }
    }
}
