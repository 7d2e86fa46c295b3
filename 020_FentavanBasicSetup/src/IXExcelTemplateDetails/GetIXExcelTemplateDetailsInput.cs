/*
 * Query input for listing Excel template details. ShowIndexMin and ShowIndexMax are nullable
 * bounds on ShowIndex, so either end can be left unset, and IXExcelTemplateId refers to the parent
 * template.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.IXExcelTemplateDetails
{
    public class GetIXExcelTemplateDetailsInput : PagedAndSortedResultRequestDto
    {
		public string FilterText { get; set; }

		public string EntityName { get; set; }

		public string PropertyName { get; set; }

		public bool? IsRequired { get; set; }

		public string DefaultValue { get; set; }
		public int? ShowIndexMin { get; set; }
		public int? ShowIndexMax { get; set; }

		
		public Guid? IXExcelTemplateId { get; set; }
		
		

    }
}
