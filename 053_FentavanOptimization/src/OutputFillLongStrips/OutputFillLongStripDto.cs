/*
 * Output shape of a long-strip fill record, with the create and update fields but no validation
 * attributes. AuditedEntityDto<Guid> adds the Guid Id and the creation and modification times and
 * user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputFillLongStrips
{   
    /// <summary>
    /// 余量补充_长条件实体
    /// DTO 类 | 就是一个数据容器
    /// </summary>
    public class OutputFillLongStripDto : AuditedEntityDto<Guid>
    {


		public string batch_num_save { get; set; }


		public string opt_batch_id { get; set; }


		public string code { get; set; }


		public DateTime? create_time { get; set; }


		public string department { get; set; }


		public double? length { get; set; }


		public string mtl_desc { get; set; }


		public string oid { get; set; }


		public int? qty { get; set; }


		public string remark { get; set; }


		public double? thick { get; set; }


		public string upi { get; set; }


		public double? width { get; set; }


    }
}
