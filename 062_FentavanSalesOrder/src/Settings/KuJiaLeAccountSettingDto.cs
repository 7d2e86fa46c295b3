using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Settings
{
    /// <summary>
    /// Account settings for KuJiaLe. AppKey and AppSecret are required; the rest are optional
    /// switches.
    /// </summary>
    public class KuJiaLeAccountSettingDto
    {
        /// <summary>
        /// AppKey
        /// </summary>
        [Required]
        public string AppKey { get; set; }
        /// <summary>
        /// Appsecret
        /// </summary>
        [Required]
        public string AppSecret { get; set; }
        /// <summary>
        /// 酷家乐服务地址
        /// </summary>
        public string HostUrl { get; set; }
        /// <summary>
        /// 禁用酷家乐报价
        /// </summary>
        public bool DisableQuote { get; set; }
        /// <summary>
        /// 同步酷家乐审核阶段操作记录，不指酷家乐设计项目操作记录
        /// </summary>
        public bool SyncAuditDesignsOperations { get; set; }
        /// <summary>
        /// 同步酷家乐开料数据项目文件
        /// </summary>
        public bool SyncListingProject { get; set; }
        /// <summary>
        /// 同步酷家乐开料数据板件文件
        /// </summary>
   
        public bool SyncListingHead  { get; set; }

        /// <summary>
        /// 同步酷家乐开料数据软信息文件
        /// </summary>
        public bool SyncListingSoft { get; set; }
        /// <summary>
        /// 使用CoolHome检查合格才能报价
        /// </summary>
        public bool DisableCheckedQuote { get; set; }
    }
}
