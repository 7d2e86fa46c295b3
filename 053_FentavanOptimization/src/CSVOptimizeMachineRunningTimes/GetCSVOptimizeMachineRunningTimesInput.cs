/*
 * Describes a paged, sorted query over machine running-time rows. It offers a free-text filter,
 * text filters for description, parameter and plan number, and a nullable Min/Max pair for each
 * numeric column. Either end of a range can be left unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeMachineRunningTimes
{
    public class GetCSVOptimizeMachineRunningTimesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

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
    }
}
