/*
 * Carries the paging, sorting and filter criteria for listing remaining-material records, on top
 * of the inherited ABP paging fields and FilterText. String properties act as single-value
 * filters. Nullable Min/Max pairs bound create_time, is_save_plate, length, thick and width.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.OutputRemainingMaterials
{
    /// <summary>
    /// 余料实体过滤输入
    /// DTO 对象 | 就是一个数据传输的对象
    /// </summary>
    public class GetOutputRemainingMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

		public string batch_num_save { get; set; }


		public string code { get; set; }

		public DateTime? create_timeMin { get; set; }
		public DateTime? create_timeMax { get; set; }


		public string department { get; set; }


		public string dept_name { get; set; }

		/// <summary>
		/// is_save_plate is a short on the record types, so its bounds are short? as well.
		/// </summary>
		public short? is_save_plateMin { get; set; }
		public short? is_save_plateMax { get; set; }

		public double? lengthMin { get; set; }
		public double? lengthMax { get; set; }


		public string mtl_desc { get; set; }


		public string oid { get; set; }


		public string optimize_batch_num { get; set; }


		public string sawing_img_num { get; set; }

		public double? thickMin { get; set; }
		public double? thickMax { get; set; }


		public string upi { get; set; }

		public double? widthMin { get; set; }
		public double? widthMax { get; set; }

    }
}
