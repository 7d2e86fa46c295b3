using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared.Extensions;

namespace Fentavan.Optimization.OutputFillCParts
{
    /// <summary>
    /// 基础表C件
    /// </summary>
    public class OutputFillCPartDto : AuditedEntityDto<Guid>
    {

        /// <summary>
        /// 批次号
        /// </summary>
        public string batch_num { get; set; }
        /// <summary>
        /// F 批次号
        /// </summary>
        public string batch_num_fetch { get; set; }
        /// <summary>
        /// 求解的批次
        /// </summary>
        public string batch_num_save { get; set; }
        /// <summary>
        /// 批次ID
        /// </summary>
        public string opt_batch_id { get; set; }

        /// <summary>
        /// 材料编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 何时创建
        /// </summary>
        public DateTime? create_time { get; set; }
        /// <summary>
        /// 锯机编码
        /// </summary>
        public string department { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public double? length { get; set; }
        /// <summary>
        /// 材料描述
        /// </summary>
        public string mtl_desc { get; set; }
        /// <summary>
        /// Uncommented key field; the create and update inputs require it and cap it at 36
        /// characters, so every stored fill part carries one.
        /// </summary>
        public string oid { get; set; }
        /// <summary>
        /// 部件编码
        /// </summary>
        public string opti_line_code { get; set; }
        /// <summary>
        /// order_self_num
        /// </summary>
        public string order_self_num { get; set; }
        /// <summary>
        /// plate_name
        /// </summary>
        public string plate_name { get; set; }
        /// <summary>
        /// remark3
        /// </summary>
        public string remark3 { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        public double? thick { get; set; }
        /// <summary>
        /// 工件唯一码（如果一个board中的工件无upi，我们自动生成中间件临时写入一个）
        /// </summary>
        public string upi { get; set; }
        /// <summary>
        /// wcc_num
        /// </summary>
        public string wcc_num { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public double? width { get; set; }
    }
}
