namespace Fentavan.Optimization.Settings
{
    /// <summary>
    /// Groups the base offcut settings; each group may be null when it was never filled in, so
    /// readers must check before use.
    /// </summary>
    public class OffCutOptimizationBaseSettingDto
    {
        /// <summary>
        /// The four groups are separate objects, so one can be saved or replaced without touching
        /// the others.
        /// </summary>
        public GroupOptimizeSettingDto GroupOptimizeSettingDto { get; set; }
        public GroupOffcutLabelDto GroupOffcutLabelDto { get; set; }
        public GroupArithmeticDto GroupArithmeticDto { get; set; }
        public GroupOffcutScanDto GroupOffcutScanDto { get; set; }
    }

    /// <summary>
    /// Geometry used when computing offcuts: saw radius, edge trims on each side of the board, and
    /// the small-strip cutoff.
    /// </summary>
    public class GroupArithmeticDto
    {
        /// <summary>
        /// 锯片半径
        /// </summary>
        public float SawRadius { get; set; }
        /// <summary>
        /// 板件顶边
        /// </summary>
        public float BoardTopEdge { get; set; }
        /// <summary>
        /// 板件底边
        /// </summary>
        public float BoardBottomEdge { get; set; }
        /// <summary>
        /// 板件左边
        /// </summary>
        public float BoardLeftEdge { get; set; }
        /// <summary>
        /// 板件右边
        /// </summary>
        public float BoardRightEdge { get; set; }
        /// <summary>
        /// 余料尺寸
        /// </summary>
        public string OffCutSize { get; set; }
        /// <summary>
        /// 小条料
        /// </summary>
        public float SmallStripValue { get; set; }
    }
    /// <summary>
    /// General optimization behaviour: optimization type, splitting by operator, stock cleanup,
    /// offcut reuse and CSV import layout.
    /// </summary>
    public class GroupOptimizeSettingDto
    {
        /// <summary>
        /// 优化类型
        /// </summary>
        public string OptimizationType { get; set; }
        /// <summary>
        /// 自定义优化倍数
        /// </summary>
        public string CustomOptimizationValue { get; set; }
        /// <summary>
        /// 操作员分开排样
        /// </summary>
        public bool IsSplitSawFile { get; set; }
        /// <summary>
        /// 库存数据清除时间
        /// </summary>
        public int StayInStoreDataClear { get; set; }
        /// <summary>
        /// 排样超时时间
        /// </summary>
        public int MinuteTimeOut { get; set; }
        /// <summary>
        /// CSV自带优化参数
        /// </summary>
        public bool CsvContainParam { get; set; }
        /// <summary>
        /// 推送锯切后锁定库区离
        /// </summary>
        public bool IsLockOutStorage { get; set; }
        /// <summary>
        /// 批量排样生成文件夹
        /// </summary>
        public bool IsGenerateSawFolder { get; set; }
        /// <summary>
        /// 合并生成板件报表
        /// </summary>
        public bool IsMergeBoardReport { get; set; }
        /// <summary>
        /// 余料最大使用次数
        /// </summary>
        public int OffcutMaxUseCount { get; set; }
        /// <summary>
        /// 优化多参数
        /// </summary>
        public string OptMultipleParameters { get; set; }
        /// <summary>
        /// 锯切多参数
        /// </summary>
        public string SawMultipleParameters { get; set; }
        /// <summary>
        /// 重用优化选择余料
        /// </summary>
        public bool ReuseOptimizationSelectOffcut { get; set; }
        /// <summary>
        /// 导入png使用编码
        /// </summary>
        public string ImportFileCode { get; set; }
        /// <summary>
        /// 导入CSV图片代表UPI位置
        /// </summary>
        public int CSVPartsSawPictureUpiColumn { get; set; }
        /// <summary>
        /// CSV头标题
        /// </summary>
        public bool CsvIsTableHeader { get; set; }
        /// <summary>
        /// 合并CSV
        /// </summary>
        public bool IsCombineCsv { get; set; }
        /// <summary>
        /// 优化剩下没有板件原料
        /// </summary>
        public bool IsRemainMaterial { get; set; }
        /// <summary>
        /// 虚拟余料尺寸
        /// </summary>
        public string VirtualOffcutSize { get; set; }
    }

    /// <summary>
    /// Printer, report and queue address used for offcut labels.
    /// </summary>
    public class GroupOffcutLabelDto
    {
        /// <summary>
        /// 余料标签打印机
        /// </summary>
        public string OffCutLabelPrinter { get; set; }
        /// <summary>
        /// 余料标签报表
        /// </summary>
        public string OffCutLabelReport { get; set; }
        /// <summary>
        /// 库存扫描自动打印余料标签
        /// </summary>
        public bool ScanInStoreAutoPrintTag { get; set; }
        /// <summary>
        /// 标签打印机队列IP
        /// </summary>
        public string LabelPrinterQueueIPAddress { get; set; }
    }

    /// <summary>
    /// Options for scanning offcuts into and out of storage and for the reminder window shown
    /// afterwards.
    /// </summary>
    public class GroupOffcutScanDto
    {
        /// <summary>
        /// 组合扫描余料
        /// </summary>
        public bool IsCombinationScanOffCut { get; set; }
        /// <summary>
        /// 手机手动扫描出库位
        /// </summary>
        public bool AppManualScanInStore { get; set; }
        /// <summary>
        /// 手机连续扫描入库位
        /// </summary>
        public bool AppIsContinuousScanInStore { get; set; }
        /// <summary>
        /// 余料出入库提醒提示时间
        /// </summary>
        public int OffcutOutorInStoreHintTime { get; set; }
        /// <summary>
        /// 余料出入库提醒窗体宽度
        /// </summary>
        public int OffcutOutorInStoreHintWinFormWidth { get; set; }
        /// <summary>
        /// 余料出入库提醒窗体高度
        /// </summary>
        public int OffcutOutorInStoreHintWinFormHeight { get; set; }
        /// <summary>
        /// 余料出入库提醒窗体字体大小
        /// </summary>
        public int OffcutOutorInStoreHintWinFormFontSize { get; set; }
        /// <summary>
        /// 扫描余料批次号不推送锯切
        /// </summary>
        public bool IsBatchPlanNoOutStore { get; set; }
    }

    /// <summary>
    /// Timing and acceptance settings for CSV task optimization.
    /// </summary>
    public class OffCutOptimizationCsvTaskSettingDto
    {
        /// <summary>
        /// 板件优化超时时间
        /// </summary>    
        public int CSVTaskOptimizationOutTime { get; set; }
        /// <summary>
        /// 轮训优化时间单位 s
        /// </summary>
        public int CSVTaskOptimizationIntervalTime { get; set; }
        /// <summary>
        /// 总料利用率
        /// </summary>
        public float TotalUtilization { get; set; }
        /// <summary>
        /// 堆垛差（10-200）
        /// </summary>
        public float Stackcutting { get; set; }
        /// <summary>
        /// 自动确认
        /// </summary>
        public bool IsAutoConfirm { get; set; }
    }

    /// <summary>
    /// Has no members yet; it still holds a place for this group of settings.
    /// </summary>
    public class OffCutOptimizationParamsSettingDto
    {
    }

    /// <summary>
    /// Folder locations; none of them is checked for existence or format here.
    /// </summary>
    public class OffCutOptimizationPathSettingDto
    {
        /// <summary>
        /// mdb文件存放位置
        /// </summary>
        public string MdbFilePath { get; set; }
        /// <summary>
        /// 锯切文件输出路径
        /// </summary>
        public string SawFilePath { get; set; }
        /// <summary>
        /// CSV文件输出路径
        /// </summary>
        public string CsvFilePath { get; set; }
        /// <summary>
        /// 没有优化的板件路径
        /// </summary>
        public string NoOptimizationPartPath { get; set; }
        /// <summary>
        /// 自动优化输出路径
        /// </summary>
        public string AutoOptimizationPath { get; set; }
        /// <summary>
        /// 扫描入库单据存放路径
        /// </summary>
        public string JumpQueuePath { get; set; }
        /// <summary>
        /// 读取排样文件路径
        /// </summary>
        public string ReadSawPath { get; set; }
        /// <summary>
        /// 分割排样文件路径
        /// </summary>
        public string SawFileSplitPath { get; set; }
        /// <summary>
        /// 锯路文件路径最少孔路时间
        /// </summary>
        public string SawMinTimePath { get; set; }
        /// <summary>
        /// 锯路文件路径最少余料
        /// </summary>
        public string SawMinMatPath { get; set; }
        /// <summary>
        /// 锯路文件路径均衡分布
        /// </summary>
        public string SawMeanPath { get; set; }
        /// <summary>
        /// 板件任务优化输出
        /// </summary>
        public string CSVTaskOptimizeFilePath { get; set; }
    }

    /// <summary>
    /// The full offcut optimization settings, made up of four independently nullable parts.
    /// </summary>
    public class OffCutOptimizationSettingDto
    {
        public OffCutOptimizationBaseSettingDto OffCutOptimizationBaseSettingDto { get; set; }
        public OffCutOptimizationAutoSettingDto OffCutOptimizationAutoSettingDto { get; set; }
        public OffCutOptimizationCsvTaskSettingDto OffCutOptimizationCsvTaskSettingDto { get; set; }
        public OffCutOptimizationPathSettingDto OffCutOptimizationPathSettingDto { get; set; }

    }
}
