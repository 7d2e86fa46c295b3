/*
 * Output shape for one solution capacity statistic. The Id and audit fields come from
 * AuditedEntityDto<Guid>, and the other members mirror the create and update inputs without
 * validation.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionSolutionCapacityStatistics
{
    public class StandardProductionSolutionCapacityStatisticDto : AuditedEntityDto<Guid>
    {
        public string OPCode { get; set; }

        public string OrderId { get; set; }

        public decimal PartArea { get; set; }

        public decimal PartMeters { get; set; }

        public decimal PartQty { get; set; }

        public DateTime SolutionCreateDate { get; set; }

        public string SolutionNo { get; set; }

        public Guid? StandardProductionSolutionId { get; set; }
    }
}
