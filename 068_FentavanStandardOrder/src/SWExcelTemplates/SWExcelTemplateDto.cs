/*
 * Output shape of an Excel template; Id and audit fields come from AuditedEntityDto<Guid>, and the
 * other fields match SWExcelTemplateCreateDto.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.SWExcelTemplates;

public class SWExcelTemplateDto : AuditedEntityDto<Guid>
{
    public bool IsActive { get; set; }

    public TableType TableType { get; set; }
    public string Remark { get; set; }
    public int SheetIndex { get; set; }
    public int StartRow { get; set; }
    public int OperationStartColumn { get; set; }
    public int OperationEndColumn { get; set; }
}
