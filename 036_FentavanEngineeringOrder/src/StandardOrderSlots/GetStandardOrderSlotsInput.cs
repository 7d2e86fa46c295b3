/*
 * Carries the query for a paged, sorted list of slots. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and every other member is an optional criterion that a caller
 * can leave null. Numeric criteria come in Min/Max pairs whose types follow the slot fields: float
 * for the Groove and Size pairs, and int for GrooveEdge and MachClass.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderSlots
{
    public class GetStandardOrderSlotsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Min and Max are separate nullables, so one end can be given alone. For example,
        /// GrooveDEMin = 2.5 with GrooveDEMax left null sets only the lower value.
        /// </summary>
        public float? GrooveDEMin { get; set; }
        public float? GrooveDEMax { get; set; }

        public float? GrooveDistanceMin { get; set; }
        public float? GrooveDistanceMax { get; set; }

        /// <summary>
        /// GrooveEdge and MachClass are int? here, matching the int? fields on
        /// StandardOrderSlotDto, so their bounds cannot hold fractions.
        /// </summary>
        public int? GrooveEdgeMin { get; set; }
        public int? GrooveEdgeMax { get; set; }

        public float? GrooveEPXMin { get; set; }
        public float? GrooveEPXMax { get; set; }

        public float? GrooveEPYMin { get; set; }
        public float? GrooveEPYMax { get; set; }

        public float? GrooveEPZMin { get; set; }
        public float? GrooveEPZMax { get; set; }

        public float? GrooveIPXMin { get; set; }
        public float? GrooveIPXMax { get; set; }

        public float? GrooveIPYMin { get; set; }
        public float? GrooveIPYMax { get; set; }

        public float? GrooveIPZMin { get; set; }
        public float? GrooveIPZMax { get; set; }

        public float? GrooveLengthMin { get; set; }
        public float? GrooveLengthMax { get; set; }

        /// <summary>
        /// The text criteria carry no length limits here, unlike the [StringLength] caps on
        /// StandardOrderSlotCreateDto.
        /// </summary>
        public string GrooveORTYPE { get; set; }

        public string GrooveSurface { get; set; }

        public float? GrooveWIMin { get; set; }
        public float? GrooveWIMax { get; set; }

        public string GroovingCode { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public bool? IsThroughGrooveH { get; set; }

        public bool? IsThroughGrooveV { get; set; }

        public int? MachClassMin { get; set; }
        public int? MachClassMax { get; set; }

        /// <summary>
        /// OrderId is a string, like the slot's own OrderId field, rather than the Guid? used by
        /// the production solution order criteria.
        /// </summary>
        public string OrderId { get; set; }

        public float? SizeXMin { get; set; }
        public float? SizeXMax { get; set; }

        public float? SizeYMin { get; set; }
        public float? SizeYMax { get; set; }

        public float? SizeZMin { get; set; }
        public float? SizeZMax { get; set; }

        public Guid? StandardOrderItemDetailId { get; set; }
    }
}
