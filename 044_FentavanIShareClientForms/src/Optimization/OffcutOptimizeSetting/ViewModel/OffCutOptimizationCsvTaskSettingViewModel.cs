namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel
{
    /// <summary>
    /// 抽单时后台自动处理部分配置项--模型
    /// </summary>
    public class OffCutOptimizationCsvTaskSettingViewModel
    {

        /// <summary>
        /// csv文件优化的等待时间：单位:秒
        /// </summary>
        public int CSVTaskOptimizationOutTime { get; set; }

        /// <summary>
        /// csv文件优化的计算间隔时间：单位:秒
        /// </summary>
        public int CSVTaskOptimizationIntervalTime { get; set; }

        /// <summary>
        /// csv文件抽单优化方式：余料总利用率 && 停留切割量
        /// </summary>
        public float TotalUtilization { get; set; }
        /// <summary>
        /// Paired with TotalUtilization: together they form the CSV task optimization mode (total
        /// offcut utilization and stack-cutting amount). It has no doc comment of its own, so keep
        /// the pairing in mind when renaming.
        /// </summary>
        public float Stackcutting { get; set; }

        /// <summary>
        /// 报表数据是否自动确认
        /// </summary>
        public bool IsAutoConfirm { get; set; }
    }
}
