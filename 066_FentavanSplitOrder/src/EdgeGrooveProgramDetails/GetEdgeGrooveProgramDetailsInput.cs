/*
 * Query input for listing edge groove program details. Paging and sorting come from
 * PagedAndSortedResultRequestDto, FilterText carries free text, and the remaining fields are
 * optional per-field values.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.EdgeGrooveProgramDetails
{
    public class GetEdgeGrooveProgramDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Numeric fields are nullable Min/Max pairs, so an unset bound stays null instead of
        /// becoming 0, which is itself a real value.
        /// </summary>
        public float? GrooveDistance1Min { get; set; }
        public float? GrooveDistance1Max { get; set; }

        public string GrooveSurface1 { get; set; }

        public float? GrooveStartPostion1Min { get; set; }
        public float? GrooveStartPostion1Max { get; set; }

        public float? GrooveLength1Min { get; set; }
        public float? GrooveLength1Max { get; set; }

        public float? GrooveDistance2Min { get; set; }
        public float? GrooveDistance2Max { get; set; }

        public string GrooveSurface2 { get; set; }

        public float? GrooveStartPosition2Min { get; set; }
        public float? GrooveStartPosition2Max { get; set; }

        public float? GrooveLength2Min { get; set; }
        public float? GrooveLength2Max { get; set; }

        public float? GrooveDistance3Min { get; set; }
        public float? GrooveDistance3Max { get; set; }

        public string GrooveSurface3 { get; set; }

        public float? GrooveStartPosition3Min { get; set; }
        public float? GrooveStartPosition3Max { get; set; }

        public float? GrooveLength3Min { get; set; }
        public float? GrooveLength3Max { get; set; }

        /// <summary>
        /// Nullable, so it can be left unset, which a plain bool cannot express.
        /// </summary>
        public bool? FlipGrooving { get; set; }

        public string GroovingProgram { get; set; }

        /// <summary>
        /// Nullable Guid, so the parent program id can be left unset.
        /// </summary>
        public Guid? EdgeGrooveProgramId { get; set; }
    }
}
