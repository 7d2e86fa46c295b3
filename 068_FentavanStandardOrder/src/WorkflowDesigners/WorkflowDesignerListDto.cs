/*
 * List output for workflow designers; it leaves out WorkflowXml, which WorkflowDesignerDto
 * carries.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.StandardOrder.WorkflowDesigners;

public class WorkflowDesignerListDto : AuditedEntityDto<Guid>
{
    public string Name { get; set; }
    public bool IsActive { get; set; }
    public bool IsDefault { get; set; }
}
