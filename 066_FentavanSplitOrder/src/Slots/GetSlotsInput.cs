/*
 * Carries the query for a paged, sorted list of slot records. It holds the inherited ABP paging
 * and sorting fields, a free-text filter and optional per-column criteria. Numeric columns come as
 * Min/Max pairs of nullable values, so either end of a range can be left unset. String and id
 * columns each take a single nullable value.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.Slots
{
    /// <summary>
    /// Inherits SkipCount, MaxResultCount and Sorting from the ABP base. For example, a page of 10
    /// that starts at the 21st row is SkipCount 20 with MaxResultCount 10.
    /// </summary>
    public class GetSlotsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string? OrderId { get; set; }

        public float? SizeXMin { get; set; }
        public float? SizeXMax { get; set; }

        public float? SizeYMin { get; set; }
        public float? SizeYMax { get; set; }

        public float? SizeZMin { get; set; }
        public float? SizeZMax { get; set; }

        public float? GrooveIPXMin { get; set; }
        public float? GrooveIPXMax { get; set; }

        public float? GrooveIPYMin { get; set; }
        public float? GrooveIPYMax { get; set; }

        public float? GrooveIPZMin { get; set; }
        public float? GrooveIPZMax { get; set; }

        public float? GrooveEPXMin { get; set; }
        public float? GrooveEPXMax { get; set; }

        public float? GrooveEPYMin { get; set; }
        public float? GrooveEPYMax { get; set; }

        public float? GrooveEPZMin { get; set; }
        public float? GrooveEPZMax { get; set; }

        /// <summary>
        /// GrooveEdge is the only integer pair here; every other size and groove bound is a float.
        /// </summary>
        public int? GrooveEdgeMin { get; set; }
        public int? GrooveEdgeMax { get; set; }

        public float? GrooveDistanceMin { get; set; }
        public float? GrooveDistanceMax { get; set; }

        public string? GrooveSurface { get; set; }

        public float? GrooveWIMin { get; set; }
        public float? GrooveWIMax { get; set; }

        public float? GrooveDEMin { get; set; }
        public float? GrooveDEMax { get; set; }

        public float? GrooveLengthMin { get; set; }
        public float? GrooveLengthMax { get; set; }

        public string? GrooveORTYPE { get; set; }

        public string? GroovingCode { get; set; }

        public string? Info1 { get; set; }

        public string? Info2 { get; set; }
        public Guid? OrderItemDetailId { get; set; }

    }
}
