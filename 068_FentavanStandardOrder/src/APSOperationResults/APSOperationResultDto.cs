/*
 * Returns an operation result to callers; the AuditedEntityDto<Guid> base adds the Guid Id and
 * creation and modification audit fields to these values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.APSOperationResults
{
    public class APSOperationResultDto : AuditedEntityDto<Guid>
    {
        public Guid OPId { get; set; }

        public string OPCode { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public decimal Quantity { get; set; }

        public Guid? APSOrderResultId { get; set; }
    }
}
