/*
 * Returns a stored machine running-time row. The AuditedEntityDto<Guid> base adds the Guid Id and
 * the creation and modification audit fields, and the nullable counts and times can be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeMachineRunningTimes
{
    public class CSVOptimizeMachineRunningTimeDto : AuditedEntityDto<Guid>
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
    }
}
