/*
 * Carries the paging, sorting and filter criteria for listing C-part fill records. It inherits
 * MaxResultCount, SkipCount and Sorting from the ABP paged-and-sorted request. It adds a free-text
 * FilterText, string filters, and nullable Min/Max pairs for create_time, length, thick and width.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.OutputFillCParts
{
    /// <summary>
    /// C件补充实体过滤输入
    /// DTO 对象 | 就是一个数据传输的对象
    /// </summary>
    public class GetOutputFillCPartsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

		public string batch_num { get; set; }


		public string batch_num_fetch { get; set; }


		public string batch_num_save { get; set; }


		public string code { get; set; }

		/// <summary>
		/// Both bounds are nullable, so a caller can send one end of the range, both, or neither.
		/// </summary>
		public DateTime? create_timeMin { get; set; }
		public DateTime? create_timeMax { get; set; }


		public string department { get; set; }

		public double? lengthMin { get; set; }
		public double? lengthMax { get; set; }


		public string mtl_desc { get; set; }


		public string oid { get; set; }


		public string opti_line_code { get; set; }


		public string order_self_num { get; set; }


		public string plate_name { get; set; }


		public string remark3 { get; set; }

		public double? thickMin { get; set; }
		public double? thickMax { get; set; }


		public string upi { get; set; }


		public string wcc_num { get; set; }

		public double? widthMin { get; set; }
		public double? widthMax { get; set; }

    }
}
