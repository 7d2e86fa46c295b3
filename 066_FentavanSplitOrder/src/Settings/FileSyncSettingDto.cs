namespace Fentavan.SplitOrder.Settings
{
    /// <summary>
    /// File sync switches. Each Enable flag controls the path pair that belongs to it.
    /// </summary>
    public class FileSyncSettingDto
    {
        /// <summary>
        /// 启用订单同步
        /// </summary>
        public bool EnableImorderPath { get; set; }
        /// <summary>
        /// 启用MPR同步
        /// </summary>
        public bool EnableMPRPath { get; set; }
        /// <summary>
        /// 同步订单目标目录
        /// </summary>
        public string TargetImorderPath { get; set; }

        /// <summary>
        /// 同步MPR目标目录
        /// </summary>
        public string TargetMPRPath { get; set; }

        /// <summary>
        /// 同步MPR源目录
        /// </summary>
        public string SourceMPRPath { get; set; }
    }
}
