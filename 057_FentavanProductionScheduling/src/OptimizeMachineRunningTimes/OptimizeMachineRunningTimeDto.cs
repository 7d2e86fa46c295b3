/*
 * Returns one machine running time record, with the Id and audit fields from the ABP
 * AuditedEntityDto base and the same nullability as the create and update DTOs.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.OptimizeMachineRunningTimes
{
    public class OptimizeMachineRunningTimeDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public short BatchIndex { get; set; }

        public int? Qty { get; set; }

        public string Description { get; set; }

        public int? Qty2 { get; set; }

        public double? SawMachines { get; set; }

        public double? Processing { get; set; }

        public int? Line { get; set; }

        public string OptimizeParameter { get; set; }

    }
}
