/*
 * Query input for listing Excel templates. StartRow and SheetIndex each get nullable Min and Max
 * bounds, and OrderType and IsActive are nullable so a request can omit them.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.IXExcelTemplates
{
    public class GetIXExcelTemplatesInput : PagedAndSortedResultRequestDto
    {
		public string FilterText { get; set; }

		public OrderType? OrderType { get; set; }
		public int? StartRowMin { get; set; }
		public int? StartRowMax { get; set; }

		public string Remark { get; set; }

		public bool? IsActive { get; set; }
		public int? SheetIndexMin { get; set; }
		public int? SheetIndexMax { get; set; }

		
    }
}
