/*
 * Read model of an Excel template detail, filled through its constructor, with the Id and audit
 * fields from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.IXExcelTemplateDetails
{
    public class IXExcelTemplateDetailDto : AuditedEntityDto<Guid>
    {
		public string EntityName { get; set; }
		
		public string PropertyName { get; set; }
		
		public bool IsRequired { get; set; }
		
		public string DefaultValue { get; set; }
		
		public int ShowIndex { get; set; }
		
		public Guid? IXExcelTemplateId { get; set; }

		/// <summary>
		/// Declaring this constructor removes the implicit parameterless one, so new
		/// IXExcelTemplateDetailDto() does not compile.
		/// </summary>
		public IXExcelTemplateDetailDto(string entityName, string propertyName, bool isRequired, string defaultValue, int showIndex, Guid? IXExcelTemplateId)
		{
			EntityName = entityName;
			PropertyName = propertyName;
			IsRequired = isRequired;
			DefaultValue = defaultValue;
			ShowIndex = showIndex;
			// The parameter has the same name as the property, so this. is needed here. Without
			// it, the parameter would be assigned to itself and the property would stay null.
			this.IXExcelTemplateId = IXExcelTemplateId;
		}
	}
}
