/*
 * Routing step as returned to callers; the audited base type adds Id plus creation and
 * modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductRoutings
{
    public class StandardProductRoutingDto : AuditedEntityDto<Guid>
    {
        public int SequenceNo { get; set; }

        public Guid OperationId { get; set; }

        public string OperationCode { get; set; }

        public Guid? QuantitativeDataId { get; set; }

        public string QuantitativeDataCode { get; set; }

        public Guid? StandardProductProcessDataId { get; set; }
    }
}
