/*
 * Returns one machine running time record, with the Id and audit fields from
 * AuditedEntityDto<Guid>. Its other members mirror the create and update DTOs but carry no
 * validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMachineRunningTimes
{
    public class EngineerOptimizeMachineRunningTimeDto : AuditedEntityDto<Guid>
    {
        public short BatchIndex { get; set; }
        public string Description { get; set; }
        public int? Line { get; set; }
        public string OptimizeParameter { get; set; }
        public string PlanNo { get; set; }
        public double? Processing { get; set; }
        public int? Qty { get; set; }
        public int? Qty2 { get; set; }
        public double? SawMachines { get; set; }
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
