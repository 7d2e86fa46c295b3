/*
 * Output shape of a template detail row; Id and creation and modification audit fields come from
 * AuditedEntityDto<Guid>, and no validation attributes apply.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.SWExcelTemplateDetails;

public class SWExcelTemplateDetailDto : AuditedEntityDto<Guid>
{
    public string DefaultValue { get; set; }
    public string EntityName { get; set; }
    public bool IsRequired { get; set; }
    public string PropertyName { get; set; }
    public int ShowIndex { get; set; }
    public Guid? SWExcelTemplateId { get; set; }
}
