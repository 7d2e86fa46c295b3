using Fentavan.Optimization.Settings;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel
{
    /// <summary>
    ///     基础设置：模型
    /// </summary>
    public class OffCutOptimizationBaseSettingViewModel
    {
        /// <summary>
        ///  修边优化设置组：
        /// </summary>
        public GroupOptimizeSettingDto GroupOptimizeSettingDto { get; set; }
        /// <summary>
        /// 下位剩余料条码报表设置组：
        /// </summary>
        public GroupOffcutLabelDto GroupOffcutLabelDto { get; set; }
        /// <summary>
        /// 余料运算设置组
        /// </summary>
        public GroupArithmeticDto GroupArithmeticDto { get; set; }
        /// <summary>
        /// 余料扫描登账设置：
        /// </summary>
        public GroupOffcutScanDto GroupOffcutScanDto { get; set; }
    }
}
