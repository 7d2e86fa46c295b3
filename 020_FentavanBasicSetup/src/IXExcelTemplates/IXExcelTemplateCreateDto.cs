/*
 * Input for creating an Excel template. OrderType starts at the lowest-valued OrderType member,
 * StartRow and SheetIndex start at 0, and only Remark has a length limit (200).
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.IXExcelTemplates
{
    public class IXExcelTemplateCreateDto
    {
		[Required]
		public OrderType OrderType { get; set; } = Enum.GetValues(typeof(OrderType)).Cast<OrderType>().First();

		public int StartRow { get; set; }
		
		[StringLength(200)]
		public string Remark { get; set; }

		public bool IsActive { get; set; }

		public int SheetIndex { get; set; }

    }
}
