/*
 * Describes a paged, sorted query over machine running time records. Paging and sorting fields
 * come from PagedAndSortedResultRequestDto, and the rest are optional filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMachineRunningTimes
{
    public class GetEngineerOptimizeMachineRunningTimesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each Min/Max pair uses the record field's numeric type and is nullable, so either end of
        /// a range can be left unset.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }

        public string Description { get; set; }

        public int? LineMin { get; set; }
        public int? LineMax { get; set; }

        public string OptimizeParameter { get; set; }

        public string PlanNo { get; set; }

        public double? ProcessingMin { get; set; }
        public double? ProcessingMax { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public int? Qty2Min { get; set; }
        public int? Qty2Max { get; set; }

        public double? SawMachinesMin { get; set; }
        public double? SawMachinesMax { get; set; }

        public string Wono { get; set; }

        public Guid? EngineerWorkOrderId { get; set; }
    }
}
