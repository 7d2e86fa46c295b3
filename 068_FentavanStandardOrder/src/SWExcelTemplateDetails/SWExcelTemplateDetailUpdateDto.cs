/*
 * Input for editing a template detail row; its fields and attributes match
 * SWExcelTemplateDetailCreateDto one for one.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.SWExcelTemplateDetails;

public class SWExcelTemplateDetailUpdateDto
{
    [StringLength(200)]
    public string DefaultValue { get; set; }
    [StringLength(200)]
    public string EntityName { get; set; }
    [Required]
    public bool IsRequired { get; set; }
    [StringLength(200)]
    public string PropertyName { get; set; }
    /// <summary>
    /// A ShowIndex left out of the input binds as 0, which still meets [Required].
    /// </summary>
    [Required]
    public int ShowIndex { get; set; }
    public Guid? SWExcelTemplateId { get; set; }
}
