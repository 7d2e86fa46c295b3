using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.SystemLogs
{
    /// <summary>
    /// Audited base adds the Id plus creation and modification audit fields to the log data.
    /// </summary>
    public class SystemLogDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 操作名称
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// 关键信息
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 操作参数
        /// </summary>
        public string Parameter { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Handler { get; set; }
    }
}
