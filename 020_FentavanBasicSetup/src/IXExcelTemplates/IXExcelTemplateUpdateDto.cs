/*
 * Input for updating an Excel template. OrderType has no initializer, so an omitted value binds to
 * the enum's zero value.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.IXExcelTemplates
{
    public class IXExcelTemplateUpdateDto
    {
		[Required]
		public OrderType OrderType { get; set; }
		
		public int StartRow { get; set; }
		
		[StringLength(200)]
		public string Remark { get; set; }

		public bool IsActive { get; set; }

		public int SheetIndex { get; set; }

    }
}
