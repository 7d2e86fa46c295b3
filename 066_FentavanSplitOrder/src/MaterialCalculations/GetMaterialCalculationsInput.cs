/*
 * Query for a paged, sorted list of material calculations. ComputeType is a plain int on the
 * record, so it gets a Min/Max pair, and the nullable IsExport allows three states: true, false or
 * unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculations
{
    public class GetMaterialCalculationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MCNO { get; set; }

        public string OrderNos { get; set; }

        public int? ComputeTypeMin { get; set; }
        public int? ComputeTypeMax { get; set; }

        public CalculationNodeType? CalculationNode { get; set; }

        public bool? IsExport { get; set; }

        public string Exporter { get; set; }

        public DateTime? ExportDateMin { get; set; }
        public DateTime? ExportDateMax { get; set; }
    }
}
