/*
 * Output shape of a plate record: the create and update fields without validation attributes. It
 * also has the Guid Id and the creation and modification audit values inherited from
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputPlates
{   
    /// <summary>
    /// 异形板信息实体
    /// DTO 类 | 就是一个数据容器
    /// </summary>
    public class OutputPlateDto : AuditedEntityDto<Guid>
    {


		public string batch_num { get; set; }


		public string batch_num_as { get; set; }


		public DateTime? create_time { get; set; }


		public string material_id { get; set; }


		public string oid { get; set; }


		public string opt_ask_num { get; set; }


		public string pattern_id { get; set; }


		public int? plate_type { get; set; }


		public string running_id { get; set; }


		public string upi { get; set; }


		public string wcc_num { get; set; }


    }
}
