/*
 * Carries paging, sorting and filter values for listing machine running time records. BatchIndex
 * bounds are short? to match the short BatchIndex column, and the other bounds use int? or double?
 * like their columns.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OptimizeMachineRunningTimes
{
    public class GetOptimizeMachineRunningTimesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public string Description { get; set; }

        public int? Qty2Min { get; set; }
        public int? Qty2Max { get; set; }

        /// <summary>
        /// Double bounds, matching the double? SawMachines and Processing values in the record
        /// DTOs.
        /// </summary>
        public double? SawMachinesMin { get; set; }
        public double? SawMachinesMax { get; set; }

        public double? ProcessingMin { get; set; }
        public double? ProcessingMax { get; set; }

        public int? LineMin { get; set; }
        public int? LineMax { get; set; }

        public string OptimizeParameter { get; set; }
    }
}
