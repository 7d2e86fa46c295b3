namespace Fentavan.SplitOrder.Settings
{
    /// <summary>
    /// Scheduling and behaviour settings for automatic order splitting.
    /// </summary>
    public class AutomaticSplitOrderSettingDto
    {
        /// <summary>
        /// 扫瞄文件超时时间
        /// </summary>
        public int OverTime { get; set; }
        /// <summary>
        /// 自动分单间隔时间
        /// </summary>
        public int TimeInterval { get; set; }
        /// <summary>
        /// 清除分单历史记录（天）
        /// </summary>
        public int ClearHistoryDays { get; set; }
        /// <summary>
        /// 导出日志路径
        /// </summary>
        public string ExportLogPath { get; set; }
        /// <summary>
        /// 自动验证分单
        /// </summary>
        public bool IsAutomaticImportOrder { get; set; }
        /// <summary>
        /// 自动生成报表
        /// </summary>
        public bool IsAutomaticReportOutput { get; set; }
        /// <summary>
        /// 更新导入订单状态
        /// </summary>
        public bool IsUpdateImportOrderStatus { get; set; }
        /// <summary>
        /// 验证块
        /// </summary>
        public bool IsCheckArticlesCount { get; set; }

        /// <summary>
        /// 自动导入订单目录
        /// </summary>
        public string AutomaticImportOrderPath { get; set; }

        /// <summary>
        /// 使用轮廓集数据
        /// </summary>
        public bool IsJsonOuterContour { get; set; }
        /// <summary>
        /// 分单过程日志记录
        /// </summary>
        public bool IsAutomaticImportCheckOrderlogging { get; set; }
        /// <summary>
        /// 删除导入txt文件
        /// </summary>
        public bool IsDeleteImportTxtFile { get; set; }
        public bool IsDisplayAutosSplitOrderXMLData { get; set; }
        public bool IsComputMaterialCalculation { get; set; }
        /// <summary>
        /// 自由轮廓参数
        /// </summary>
        public int FreeContourParameters { get; set; }
        public bool IsAutomaticEnterOptimizeQueue { get; set; }
        public bool IsNoCheckImportIXUser { get; set; }
        /// <summary>
        /// Held as a string, not as a bool flag.
        /// </summary>
        public string CheckMachineMprFile { get; set; }
        public bool IsSplitOrderIndependenceDatabase { get; set; }
        public bool IsCheckPartRows { get; set; }
        public bool IsComputationIrregularShapeArea { get; set; }
    }
}
