/*
 * Flattens an abnormal part together with batch state into one row, placing part fields such as
 * Handler and SupplementNo beside PlanNo, OptimizeStatus and EngineerBatchStatus. It is a plain
 * class, so Id and CreationTime are declared here rather than inherited. The two non-nullable
 * enums read as their zero value when unset.
 */
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.ProductionScheduling.OptimizeQueues;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalParts
{
    public class EAbnormalPartWithBatchDto
    {
        public Guid Id { get; set; }
        public string Handler { get; set; }
        public string Description { get; set; }
        public bool IsGenerate { get; set; }
        public string SupplementNo { get; set; }
        public Guid? ProductionBatchsId { get; set; }
        public string PlanNo { get; set; }
        public bool? IsCutting { get; set; }
        public OptimizeStatus OptimizeStatus { get; set; }
        public EngineerBatchStatus BatchStatus { get; set; }
        public bool IsMatchSilo { get; set; }
        public string Remark { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
