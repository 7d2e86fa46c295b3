/*
 * Output shape of an order serial-number record. AuditedEntityDto<Guid> adds Id, creation and
 * last-modification times, and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SolutionOrderWaterNumbers
{
    public class SolutionOrderWaterNumberDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        
        public string DaySerialNumber { get; set; }
        
        public int SerialNumber { get; set; }
    }
}
