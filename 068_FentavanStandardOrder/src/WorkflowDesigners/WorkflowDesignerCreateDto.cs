/*
 * Input for creating a workflow designer; WorkflowXml carries no length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.WorkflowDesigners;

public class WorkflowDesignerCreateDto
{
    /// <summary>
    /// Name must be 1 to 255 characters; [Required] also rejects whitespace-only names.
    /// </summary>
    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string Name { get; set; }
    public bool IsActive { get; set; }
    public bool IsDefault { get; set; }
    public string WorkflowXml { get; set; }
}
