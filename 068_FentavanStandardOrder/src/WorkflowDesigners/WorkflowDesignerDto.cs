/*
 * Full output shape of a workflow designer, including WorkflowXml, with inherited Id and audit
 * fields.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.WorkflowDesigners;

public class WorkflowDesignerDto : AuditedEntityDto<Guid>
{
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public string WorkflowXml { get; set; }
}
