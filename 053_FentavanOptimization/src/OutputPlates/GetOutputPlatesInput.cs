/*
 * Carries the paging, sorting and filter criteria for listing plate records. Apart from the
 * inherited ABP paging fields, FilterText and a create_time range, every filter is a plain string.
 * The one exception is plate_typeMin/Max, which bound an int.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.OutputPlates
{
    /// <summary>
    /// 异形板信息实体过滤输入
    /// DTO 对象 | 就是一个数据传输的对象
    /// </summary>
    public class GetOutputPlatesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

		public string batch_num { get; set; }


		public string batch_num_as { get; set; }

		public DateTime? create_timeMin { get; set; }
		public DateTime? create_timeMax { get; set; }


		public string material_id { get; set; }


		public string oid { get; set; }


		public string opt_ask_num { get; set; }


		public string pattern_id { get; set; }

		public int? plate_typeMin { get; set; }
		public int? plate_typeMax { get; set; }


		public string running_id { get; set; }


		public string upi { get; set; }


		public string wcc_num { get; set; }

    }
}
