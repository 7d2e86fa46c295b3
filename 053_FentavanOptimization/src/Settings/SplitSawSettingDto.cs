namespace Fentavan.Optimization.Settings
{
    /// <summary>
    /// Controls how saw files are split by material, stack and offcut, and where the results and
    /// FTP uploads go.
    /// </summary>
    public class SplitSawSettingDto
    {
        /// <summary>
        /// 启用锯切文件拆分
        /// </summary>
        public bool IsEnableSplitSaw { get; set; }
        /// <summary>
        /// 导入排样路径
        /// </summary>
        public string ImportSawPath { get; set; }
        /// <summary>
        /// 输出排样路径
        /// </summary>
        public string OutputSawPath { get; set; }
        /// <summary>
        /// 材料堆垛分割
        /// </summary>
        public bool IsMaterialStacking { get; set; }
        /// <summary>
        /// 导出堆垛数目路径
        /// </summary>
        public string OutputReportPath { get; set; }
        /// <summary>
        /// 报表地址
        /// </summary>
        public string ReportName { get; set; }
        /// <summary>
        /// 余料分割
        /// </summary>
        public bool IsOffcutSplit { get; set; }
        /// <summary>
        /// 余料分割后继续分割材料
        /// </summary>
        public bool IsAfterOffcutSplitContinue { get; set; }
        /// <summary>
        /// 堆垛最大高度（毫米）
        /// </summary>
        public string StackMaxHeight { get; set; }
        /// <summary>
        /// Shim高度（毫米）
        /// </summary>
        public string ShimHeight { get; set; }
        /// <summary>
        /// 余料分割措施前缀
        /// </summary>
        public bool IsOffcutPrefix { get; set; }
        /// <summary>
        /// 余料分割措施后缀
        /// </summary>
        public bool IsOffcutSuffix { get; set; }
        /// <summary>
        /// ftp服务器ip
        /// </summary>
        public string FtpPath { get; set; }
        /// <summary>
        /// ftp用户名
        /// </summary>
        public string FtpUsername { get; set; }
        /// <summary>
        /// ftp密码
        /// </summary>
        public string FtpPassword { get; set; }
        /// <summary>
        /// ftp启用SSL
        /// </summary>
        public bool FtpEnableSsl { get; set; }
        /// <summary>
        /// 材料分割
        /// </summary>
        public bool IsMaterialSplit { get; set; }
        /// <summary>
        /// 材料分割后继续切分余料
        /// </summary>
        public bool IsAfteMaterialSplitContinue { get; set; }
        /// <summary>
        /// 使用分配优先级
        /// </summary>
        public bool EnableAllocationPriority { get; set; }
        /// <summary>
        /// 启用产能分摊
        /// </summary>
        public bool EnableCapacitySharing { get; set; }
        /// <summary>
        /// 解垛化
        /// </summary>
        public bool IsDismantle { get; set; }
    }
}
