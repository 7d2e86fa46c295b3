/*
 * Describes a paged, sorted query for groove program details. PagedAndSortedResultRequestDto adds
 * SkipCount, MaxResultCount and Sorting, and this class adds a free-text value and per-field
 * criteria.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.EngineeringOrder.EngineerEdgeGrooveProgramDetails
{
    public class GetEngineerEdgeGrooveProgramDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// FlipGrooving is nullable, so leaving it unset stays distinct from false.
        /// </summary>
        public bool? FlipGrooving { get; set; }
        /// <summary>
        /// Each numeric field of the detail has a nullable Min and Max, so either bound can be
        /// omitted. For example, GrooveDistance1Min = 5 with a null Max sets only a lower bound.
        /// </summary>
        public float? GrooveDistance1Min { get; set; }
        public float? GrooveDistance1Max { get; set; }
        public float? GrooveDistance2Min { get; set; }
        public float? GrooveDistance2Max { get; set; }
        public float? GrooveDistance3Min { get; set; }
        public float? GrooveDistance3Max { get; set; }
        public float? GrooveHeight3Min { get; set; }
        public float? GrooveHeight3Max { get; set; }
        public float? GrooveLength1Min { get; set; }
        public float? GrooveLength1Max { get; set; }
        public float? GrooveLength2Min { get; set; }
        public float? GrooveLength2Max { get; set; }
        public float? GrooveLength3Min { get; set; }
        public float? GrooveLength3Max { get; set; }
        public float? GrooveStartPosition2Min { get; set; }
        public float? GrooveStartPosition2Max { get; set; }
        public float? GrooveStartPosition3Min { get; set; }
        public float? GrooveStartPosition3Max { get; set; }
        public float? GrooveStartPostion1Min { get; set; }
        public float? GrooveStartPostion1Max { get; set; }
        /// <summary>
        /// Surface codes and the program name are plain strings. The twelve start- and end-point
        /// bounds of the detail have no criteria in this class.
        /// </summary>
        public string GrooveSurface1 { get; set; }
        public string GrooveSurface2 { get; set; }
        public string GrooveSurface3 { get; set; }
        public string GroovingProgram { get; set; }
        /// <summary>
        /// This nullable id can restrict results to one parent groove program.
        /// </summary>
        public Guid? EngineerEdgeGrooveProgramId { get; set; }

        public GetEngineerEdgeGrooveProgramDetailsInput()
        {

        }
    }
}
