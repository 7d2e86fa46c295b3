/*
 * Read model of an Excel template: its settings plus the Id and audit fields from
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.IXExcelTemplates
{
    public class IXExcelTemplateDto : AuditedEntityDto<Guid>
    {
		
		
		public OrderType OrderType { get; set; }
		
		public int StartRow { get; set; }
		
		public string Remark { get; set; }
 
		
		public bool IsActive { get; set; }
		
		public int SheetIndex { get; set; }
		
		

    }
}
