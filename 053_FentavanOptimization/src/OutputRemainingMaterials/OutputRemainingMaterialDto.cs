/*
 * Output shape of a remaining-material record, holding the create and update fields without their
 * validation attributes. AuditedEntityDto<Guid> supplies the Guid Id and the creation and
 * modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputRemainingMaterials
{   
    /// <summary>
    /// 余料实体
    /// DTO 类 | 就是一个数据容器
    /// </summary>
    public class OutputRemainingMaterialDto : AuditedEntityDto<Guid>
    {


		public string batch_num_save { get; set; }


		public string opt_batch_id { get; set; }


		public string code { get; set; }


		public DateTime? create_time { get; set; }


		public string department { get; set; }


		public string dept_name { get; set; }


		/// <summary>
		/// is_save_plate stays a nullable short, the same type the list filter bounds use.
		/// </summary>
		public short? is_save_plate { get; set; }


		public double? length { get; set; }


		public string mtl_desc { get; set; }


		public string oid { get; set; }


		public string optimize_batch_num { get; set; }


		public string sawing_img_num { get; set; }


		public double? thick { get; set; }


		public string upi { get; set; }


		public double? width { get; set; }


    }
}
