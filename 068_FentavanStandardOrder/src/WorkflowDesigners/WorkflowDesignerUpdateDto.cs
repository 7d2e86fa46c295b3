/*
 * Edits name and flags only; unlike WorkflowDesignerCreateDto it has no WorkflowXml field.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.WorkflowDesigners;

public class WorkflowDesignerUpdateDto
{
    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string Name { get; set; }
    public bool IsActive { get; set; }
    public bool IsDefault { get; set; }
}
