using System;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    /// <summary>
    /// User settings for fill runs. The timeout is stored as text and has to be parsed before use.
    /// </summary>
    public class FillOptimizationSettingsViewModel
    {
        /// <summary>
        /// 允许填充最小长度
        /// </summary>
        public float MinLengthOfStrip { get; set; }
        /// <summary>
        /// 可填充范围
        /// </summary>
        public float AllowFillingRangeLength { get; set; }
        /// <summary>
        /// 可填充范围宽
        /// </summary>
        public float AllowFillingRangeWidth { get; set; }
        /// <summary>
        /// 导入结果文件分隔符
        /// </summary>
        public String ImportFileSeparator { get; set; }
        /// <summary>
        /// 优化超时时间/秒
        /// </summary>
        public string TimeoutSetting { get; set; }
    }
}
