/*
 * Output shape of a calculation queue: its MCNO, the OrderNos string, status, node and channel,
 * plus the Guid Id and audit fields inherited from AuditedEntityDto.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    public class MaterialCalculationQueueDto : AuditedEntityDto<Guid>
    {
        public string MCNO { get; set; }
        public string OrderNos { get; set; }
        public CalculationStatus CalculationStatus { get; set; }
        public virtual CalculationNodeType CalculationNode { get; set; }
        public virtual CalculationChannel CalculationChannel { get; set; }
    }
}
