/*
 * Returns an operation tray result; unlike the operation result, its APSOrderResultId is not
 * nullable, and the ABP base class adds the Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.APSOperationTrayResults
{
    public class APSOperationTrayResultDto : AuditedEntityDto<Guid>
    {
        public string OPCode { get; set; }

        public Guid OPId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public decimal Cnt { get; set; }

        public Guid APSOrderResultId { get; set; }

        public string OrderId { get; set; }
    }
}
