using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.SystemLogs
{
    /// <summary>
    /// Same limits as the create DTO; a change to one should be mirrored in the other.
    /// </summary>
    public class SystemLogUpdateDto
    {
        /// <summary>
        /// 操作名称
        /// </summary>
        [StringLength(255)]
        public string DisplayName { get; set; }
        /// <summary>
        /// 关键信息
        /// </summary>
        [StringLength(100)]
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
        [StringLength(255)]
        public string Handler { get; set; }
    }
}
