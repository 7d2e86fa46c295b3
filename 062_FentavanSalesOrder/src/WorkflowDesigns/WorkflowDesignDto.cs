/*
 * Returned workflow design carrying code and name plus the full audit fields from
 * FullAuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.WorkflowDesigns
{
    public class WorkflowDesignDto : FullAuditedEntityDto<Guid>
    {
        public string WorkflowCode { get; set; }

        public string WorkflowName { get; set; }
    }
}
