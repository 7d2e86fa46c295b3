/*
 * Describes a paged, sorted query for edge machining sequences. It holds a free-text value, string
 * criteria, nullable flags, Min/Max pairs for each groove float and an optional template id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences
{
    public class GetEngineerEdgeMachiningSequencesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DrFlipY { get; set; }
        public string Edge1 { get; set; }
        public string Edge2 { get; set; }
        public string Edge3 { get; set; }
        public string Edge4 { get; set; }
        /// <summary>
        /// Flip and Orientation are nullable, so an unset flag stays distinct from false.
        /// </summary>
        public bool? Flip { get; set; }
        /// <summary>
        /// Each groove float has a nullable Min and Max, so either bound can be omitted on its own.
        /// </summary>
        public float? GrooveDE1Min { get; set; }
        public float? GrooveDE1Max { get; set; }
        public float? GrooveDE2Min { get; set; }
        public float? GrooveDE2Max { get; set; }
        public float? GrooveWI1Min { get; set; }
        public float? GrooveWI1Max { get; set; }
        public float? GrooveWI2Min { get; set; }
        public float? GrooveWI2Max { get; set; }
        public string Machine { get; set; }
        public bool? Orientation { get; set; }
        /// <summary>
        /// This nullable id can restrict results to sequences of one process template.
        /// </summary>
        public Guid? EngineerEdgeProcessTemplateId { get; set; }

        public GetEngineerEdgeMachiningSequencesInput()
        {

        }
    }
}
