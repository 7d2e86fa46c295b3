/*
 * Input for creating one edge machining sequence under a process template. It holds the
 * Orientation and Flip flags, DrFlipY, two GrooveDE/GrooveWI pairs, one code for each of four
 * edges, and a machine name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.EdgeMachiningSequences
{
    public class EdgeMachiningSequenceCreateDto
    {
        public bool Orientation { get; set; }

        [StringLength(10)]
        public string DrFlipY { get; set; }

        public float GrooveDE1 { get; set; }

        public float GrooveWI1 { get; set; }

        public float GrooveDE2 { get; set; }

        public float GrooveWI2 { get; set; }

        /// <summary>
        /// Each edge code allows at most one character. Null also passes StringLength.
        /// </summary>
        [StringLength(1)]
        public string Edge1 { get; set; }

        [StringLength(1)]
        public string Edge2 { get; set; }

        [StringLength(1)]
        public string Edge3 { get; set; }

        [StringLength(1)]
        public string Edge4 { get; set; }

        public bool Flip { get; set; }

        [StringLength(50)]
        public string Machine { get; set; }

        /// <summary>
        /// Not nullable, so an omitted template id arrives as Guid.Empty.
        /// </summary>
        public Guid EdgeProcessTemplateId { get; set; }
    }
}
