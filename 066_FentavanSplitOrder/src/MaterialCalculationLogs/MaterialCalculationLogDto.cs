/*
 * Read shape of a calculation log entry, with the Id and audit fields from AuditedEntityDto and a
 * non-nullable CalculationStatus.
 */
using System;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationLogs
{
    public class MaterialCalculationLogDto : AuditedEntityDto<Guid>
    {
        public string MCNO { get; set; }

        public string OrderNos { get; set; }

        public CalculationStatus CalculationStatus { get; set; }

        public string ExceptionMsg { get; set; }
    }
}
