using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Per-user summary row. Properties are lower-case and kept as named, because code that reads
    /// them by name needs these exact spellings. The user id in value is hidden, and only the name
    /// and the counts are shown.
    /// </summary>
    public class UserInfoViewModel
    {
        /// <summary>
        /// 存放用户名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 存放用户ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string value { get; set; }
        /// <summary>
        /// 累计走量信息
        /// </summary>
        public float packageArea { get; set; }
        /// <summary>
        /// 异常条数
        /// </summary>
        public int exceptionCount { get; set; }
        /// <summary>
        /// 订单正在操作条数
        /// </summary>
        public int inProcessCount { get; set; }
        /// <summary>
        /// 总安装订单条数
        /// </summary>
        public int count { get; set; }
    }
}
