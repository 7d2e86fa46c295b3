/*
 * Input for editing an Excel template, with the same attributes as SWExcelTemplateCreateDto.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.SWExcelTemplates;

public class SWExcelTemplateUpdateDto
{
    [Required]
    public bool IsActive { get; set; }
    /// <summary>
    /// Unlike the create input, TableType has no initializer, so an omitted value binds as 0 and
    /// [Required] still passes.
    /// </summary>
    [Required]
    public TableType TableType { get; set; }
    [StringLength(200)]
    public string Remark { get; set; }
    [Required]
    public int SheetIndex { get; set; }
    [Required]
    public int StartRow { get; set; }
    public int OperationStartColumn { get; set; }
    public int OperationEndColumn { get; set; }
}
