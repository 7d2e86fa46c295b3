/*
 * Input for creating a template detail row; each string is capped at 200 characters, and null
 * passes StringLength.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.SWExcelTemplateDetails;

public class SWExcelTemplateDetailCreateDto
{
    [StringLength(200)]
    public string DefaultValue { get; set; }
    [StringLength(200)]
    public string EntityName { get; set; }
    /// <summary>
    /// A bool is never null, so [Required] accepts any value, false included.
    /// </summary>
    [Required]
    public bool IsRequired { get; set; }
    [StringLength(200)]
    public string PropertyName { get; set; }
    [Required]
    public int ShowIndex { get; set; }
    public Guid? SWExcelTemplateId { get; set; }
}
