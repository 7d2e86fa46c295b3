/*
 * Input for creating an Excel template detail. No field is required, the three strings are capped
 * at 200 characters, and ShowIndex defaults to 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.IXExcelTemplateDetails
{
    public class IXExcelTemplateDetailCreateDto
    {
		[StringLength(200)]
		public string EntityName { get; set; }
		
		[StringLength(200)]
		public string PropertyName { get; set; }
		
		public bool IsRequired { get; set; }
		
		[StringLength(200)]
		public string DefaultValue { get; set; }
		
		public int ShowIndex { get; set; }
		
		public Guid? IXExcelTemplateId { get; set; }
		
		
    }
}
