/*
 * A stored OPId and AbnormalPartId pair, with Id and audit fields from the base class.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderOperationAbnormalParts
{
    public class StandardOrderOperationAbnormalPartDto : AuditedEntityDto<Guid>
    {
        public Guid OPId { get; set; }
        public Guid AbnormalPartId { get; set; }
    }
}
