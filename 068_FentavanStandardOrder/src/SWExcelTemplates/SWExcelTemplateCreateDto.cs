/*
 * Input for creating an Excel template, validated by DataAnnotations.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.SWExcelTemplates;

public class SWExcelTemplateCreateDto
{
    [Required]
    public bool IsActive { get; set; }
    [Required]
    public TableType TableType { get; set; } = ((TableType[])Enum.GetValues(typeof(TableType)))[0];
    [StringLength(200)]
    public string Remark { get; set; }
    [Required]
    public int SheetIndex { get; set; }
    [Required]
    public int StartRow { get; set; }
    public int OperationStartColumn { get; set; }
    public int OperationEndColumn { get; set; }
}
