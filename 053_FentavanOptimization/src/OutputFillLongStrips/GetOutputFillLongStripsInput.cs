/*
 * Holds the paging, sorting and filter criteria for listing long-strip fill records, on top of the
 * ABP paged-and-sorted request fields. String properties give single-value filters beside the
 * free-text FilterText. Nullable Min/Max pairs bound create_time, length, qty, thick and width.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.OutputFillLongStrips
{
    /// <summary>
    /// 余量补充_长条件实体过滤输入
    /// DTO 对象 | 就是一个数据传输的对象
    /// </summary>
    public class GetOutputFillLongStripsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

		public string batch_num_save { get; set; }


		public string code { get; set; }

		public DateTime? create_timeMin { get; set; }
		public DateTime? create_timeMax { get; set; }


		public string department { get; set; }

		public double? lengthMin { get; set; }
		public double? lengthMax { get; set; }


		public string mtl_desc { get; set; }


		public string oid { get; set; }

		/// <summary>
		/// The qty bounds are int, unlike the double bounds used for the dimensions.
		/// </summary>
		public int? qtyMin { get; set; }
		public int? qtyMax { get; set; }


		public string remark { get; set; }

		public double? thickMin { get; set; }
		public double? thickMax { get; set; }


		public string upi { get; set; }

		public double? widthMin { get; set; }
		public double? widthMax { get; set; }

    }
}
