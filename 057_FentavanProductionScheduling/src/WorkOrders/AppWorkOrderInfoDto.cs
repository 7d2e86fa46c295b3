/*
 * Flat view of a work order for a client listing: two plan numbers, the solution config name,
 * order and operation codes, a time window, edge length, area, count, creation time, sequence and
 * two colour fields. Status is a plain int here, unlike the WonoStatus enum that the other work
 * order types in this namespace use.
 */
using System;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    public class AppWorkOrderInfoDto
    {
        public string? PlanNo { get; set; }

        public string? PlanNo1 { get; set; }

        public string? SolutionConfigName { get; set; }

        public int Status { get; set; }

        public string? Wono { get; set; }

        public string? OrderId { get; set; }

        public string? TypeName { get; set; }
        public string? OPCode { get; set; }
        public string? OPName { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public float? EdgeLength { get; set; }
        public float? TotalArea { get; set; }
        public int? TotalCnt { get; set; }

        public DateTime CreatedTime { get; set; }

        public int? Sequence { get; set; }

        public bool? IsDistribution { get; set; }

        public string? TotalColour1 { get; set; }

        public string? TotalColour2 { get; set; }
    }
}
