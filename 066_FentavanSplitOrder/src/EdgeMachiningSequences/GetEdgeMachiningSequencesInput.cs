/*
 * Query input for edge machining sequences, with paging and sorting inherited. The bools and
 * EdgeProcessTemplateId are nullable, so they can be left unset.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.EdgeMachiningSequences
{
    public class GetEdgeMachiningSequencesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public bool? Orientation { get; set; }

        public string DrFlipY { get; set; }

        /// <summary>
        /// There is one GrooveDE range and one GrooveWI range here, while each sequence stores two
        /// of each (GrooveDE1/2 and GrooveWI1/2).
        /// </summary>
        public float? GrooveDEMin { get; set; }
        public float? GrooveDEMax { get; set; }

        public float? GrooveWIMin { get; set; }
        public float? GrooveWIMax { get; set; }

        public string Edge1 { get; set; }

        public string Edge2 { get; set; }

        public string Edge3 { get; set; }

        public string Edge4 { get; set; }

        public bool? Flip { get; set; }

        public string Machine { get; set; }

        public Guid? EdgeProcessTemplateId { get; set; }
    }
}
