namespace Fentavan.Report.Reports;

/// <summary>
/// 报表管理,包括报表、仪表、还有菜单设置类型
/// </summary>
public enum ReportSettingType
{
    /// <summary>
    /// 所有
    /// </summary>
    All = 0,
    /// <summary>
    /// 生产方案优化页面
    /// </summary>
    OP = 1,
    /// <summary>
    /// 工单优化页面
    /// </summary>
    CI = 2,
    /// <summary>
    /// 板件优化页面
    /// </summary>
    PA = 3,
    /// <summary>
    /// 自定义按钮
    /// </summary>
    CustomizeButton = 4,
    /// <summary>
    /// 输出页面
    /// </summary>
    Output = 5,
    /// <summary>
    /// 标签打印页面
    /// </summary>
    LabelPrint = 6,
    /// <summary>
    /// 标签队列界面
    /// </summary>
    LabelQueue = 7,
    /// <summary>
    /// 余料优化页面
    /// </summary>
    OffcutOptimiation = 8,
    /// <summary>
    /// 二级菜单
    /// </summary>
    Menu = 9,
    /// <summary>
    /// 工程STEP1
    /// </summary>
    EngineerOP = 10,
    /// <summary>
    /// 工程STEP2
    /// </summary>
    EngineerPA = 11,
    /// <summary>
    /// 订单池所属报表
    /// </summary>
    OrderPool = 12,
    /// <summary>
    /// 手工强制下料
    /// </summary>
    ManualForcedBoardOutput = 13,
    /// <summary>
    /// 自定义Kayban面板数据源
    /// </summary>
    CustomizeKanbanDatasource = 14,
    /// <summary>
    /// 条码打印
    /// </summary>
    CatalogPrintLable = 15,
    /// <summary>
    /// 工单
    /// </summary>
     WorkOrderReportType = 16,
    // The types the program's screens file their reports under, after the ones above so that stored values keep their meaning.
    BasicSetupReport = 17,
    CatalogAbnormalLable = 18,
    CustomizeActionDialog = 19,
    CuttingBoardOffCut = 20,
    Label = 21,
    ListReport = 22,
    MachinePrint = 23,
    Material = 24,
    OperationWorkOrder = 25,
    OrderPrint = 26,
    Right = 27,
    StandardReport = 28,
    WorkOrder = 29,
    标签报表 = 30,
    生产方案排产订单池 = 31
}
