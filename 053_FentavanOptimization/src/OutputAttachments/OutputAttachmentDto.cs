using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared.Extensions;

namespace Fentavan.Optimization.OutputAttachments
{
    /// <summary>
    /// 基础表附件
    /// </summary>
    public class OutputAttachmentDto : AuditedEntityDto<Guid>
    {

        /// <summary>
        /// 何时创建
        /// </summary>
        public DateTime? create_time { get; set; }
        /// <summary>
        /// 文件类型 
        /// </summary>
        public string file_type { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 同步文件URL
        /// </summary>
        public string fileurl { get; set; }
        /// <summary>
        /// ishare_supply_plate_log
        /// </summary>
        public string ishare_supply_plate_log { get; set; }
        /// <summary>
        /// 批次ID
        /// </summary>
        public string opt_batch_id { get; set; }
        /// <summary>
        /// 文件ID
        /// </summary>
        public string oid { get; set; }
        /// <summary>
        /// 文件序号
        /// </summary>
        public int? seq { get; set; }
    }
}
