/*
 * Output shape of a material calculation: MCNO, OrderNos, compute type, node, export flag,
 * exporter and optional export date, plus the Guid Id and audit fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculations
{
    public class MaterialCalculationDto : AuditedEntityDto<Guid>
    {
        public string MCNO { get; set; }

        public string OrderNos { get; set; }

        public int ComputeType { get; set; }

        public CalculationNodeType CalculationNode { get; set; }

        public bool IsExport { get; set; }

        public string Exporter { get; set; }

        public DateTime? ExportDate { get; set; }
    }
}
