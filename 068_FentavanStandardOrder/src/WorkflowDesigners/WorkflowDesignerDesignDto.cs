/*
 * Carries only a workflow's XML, with no Id or name.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.WorkflowDesigners;

public class WorkflowDesignerDesignDto
{
    public string WorkflowXml { get; set; }
}
