namespace Fentavan.Report{
    /// <summary>
    /// Values here are persisted or matched as identifiers, so renaming a string breaks existing
    /// stored settings and lookups.
    /// </summary>
    public static class ReportConsts{
        /// <summary>
        /// Maximum length for name columns; lowering it can truncate or reject existing rows.
        /// </summary>
        public const int NameMaxLength=120;
        /// <summary>
    /// 输出结果默认排序方式
    /// </summary>
    public const string OutputDefaultSorting = "Code asc";

    /// <summary>
    /// 生产方案默认输出路径
    /// </summary>
    public const string OutputProductionSolutionOptimization = "PSOptimization";
    /// <summary>
    /// 生产批次默认输出路径
    /// </summary>
    public const string OutputProductionBatchOptimization = "PBOptimization";
    /// <summary>
    /// 工单默认输出路径
    /// </summary>
    public const string OutputWorkOrderOptimization = "WorkOrderOptimization";
    /// <summary>
    /// 领料单默认输出路径
    /// </summary>
    public const string OutputOffCutMaterialRequisition = "OffCutMaterialRequisition";
    /// <summary>
    /// 板件报表默认输出路径
    /// </summary>
    public const string OutputBoardReport = "BoardReport";
    /// <summary>
    /// 工单开料默认输出路径
    /// </summary>
    public const string OutputWorkOrderNesting = "WorkOrderNesting";
    /// <summary>
    /// 工程工单优化结果 路径
    /// </summary>
    public const string OutputEngineerWorkOrderOptimization = "EngineerWorkOrderOptimization";
    /// <summary>
    /// 工程工单开料结果 路径
    /// </summary>
    public const string OutputEngineerWorkOrderNesting = "EngineerWorkOrderNesting";

    /// <summary>
    /// Unlike most output names, the value repeats the "Output" prefix, so keep it exactly as is
    /// when matching.
    /// </summary>
    public const string OutputSalesOrderQuotesReport= "OutputSalesOrderQuotesReport";

    /// <summary>
    /// Same naming as the sales order entry; the stored value includes the "Output" prefix.
    /// </summary>
    public const string OutputAfterOrderQuotesReport = "OutputAfterOrderQuotesReport";
  
        //控件类型

    /// <summary>
    /// 日期控件
    /// </summary>
    public const string DxDateBox = "dxDateBox";
    /// <summary>
    /// 日期时间控件
    /// </summary>
    public const string DxDateTimeBox = "dxDateTimeBox";
    /// <summary>
    /// 数值控件
    /// </summary>
    public const string DxNumberBox = "dxNumberBox";
    /// <summary>
    /// 复选框
    /// </summary>
    public const string DxCheckBox = "dxCheckBox";
    /// <summary>
    /// 范围日期控件
    /// </summary>
    public const string DxRangeDateBox = "dxRangeDateBox";
    /// <summary>
    /// 范围日期时间控件
    /// </summary>
    public const string DxRangeDateTimeBox = "dxRangeDateTimeBox";
    /// <summary>
    /// 输入框
    /// </summary>
    public const string DxTextBox = "dxTextBox";
    /// <summary>
    /// 输入框模糊查询
    /// </summary>
    public const string DxLikeTextBox = "dxLikeTextBox";

    /// <summary>
    /// 下拉框
    /// </summary>
    public const string DxCombBox = "dxCombBox";

    /// <summary>
    /// 拼条线锯文件输出
    /// </summary>
    public const string OutputStackingSplitSawFileJob = "StackingSplitSawFileJob";
    /// <summary>
    /// 输出文件路径最大长度
    /// </summary>
    public const int OutputPathMaxLength = 255;
    /// <summary>
    /// 输出文件类型最大
    /// </summary>
    public const int OutputTypeMaxLength = 20;
    /// <summary>
    /// 备注最大长度
    /// </summary>
    public const int RemarkMaxLength = 500;
    /// <summary>
    /// 返回最大行数
    /// </summary>
    public const int ReturnMaxRows = 10000;
    /// <summary>
    /// 标准件
    /// </summary>
    public const string OutputStandardPart = "OutputStandardPart";
    /// <summary>
    /// 输出-手工强制下料报告
    /// </summary>
    public const string ManualForcedBoardOutput="ManualForcedBoardOutput";
    /// <summary>
    /// 手工强制下料报表
    /// </summary>
    public const string OutputManualForcedBoardReport="OutputManualForcedBoardReport";
    /// <summary>
    /// 包装清单
    /// </summary>
    public const string PackagingList="PackagingList";
    /// <summary>
    /// 包装标签打印
    /// </summary>
    public const string PackagingLabels="PackagingLabels";
    /// <summary>
    /// 配送清单
    /// </summary>
    public const string DeliveryList="DeliveryList";
    /// <summary>
    /// 五金清单
    /// </summary>
    public const string HardwareList="HardwareList";
    /// <summary>
    /// 余料标签
    /// </summary>
     public const string OffCutLabel="OffCutLabel";
    /// <summary>
    /// 板件清单
    /// </summary>
    public const string PlateList="PlateList";
    /// <summary>
    /// 工单扫描
    /// </summary>
    public const string WorkOrderScan="WorkOrderScan";
    /// <summary>
    /// 余料日统计
    /// </summary>
    public const string OffCutDailyStatistics ="OffCutDailyStatistics";
    /// <summary>
    /// 余料周统计
    /// </summary>
    public const string OffCutWeeklyStatistics="OffCutWeeklyStatistics";
    /// <summary>
    /// 余料月统计
    /// </summary>
    public const string OffCutMonthlystatistics="OffCutMonthlystatistics";
    /// <summary>
    /// 出入库单
    /// </summary>
    public const string InventoryOffCut="InventoryOffCut";
     /// <summary>
    /// 材料平均利用率与余料损失实绩
    /// </summary>
    public const string Monthlyutilization="Monthlyutilization";
    /// <summary>
    /// 材料用量核算
    /// </summary>
    public const string OutputMaterialCalculationOptimization = "MaterialCalculationOptimization";
    /// <summary>
    /// Warehouse report names; the value equals the constant name and is matched as an exact
    /// string.
    /// </summary>
    public const string WarehouseInBoundOrderList="WarehouseInBoundOrderList";
    public const string WarehouseDeliveryOrderList="WarehouseDeliveryOrderList";
    public const string WarehouseLocationLabel="WarehouseLocationLabel";
    /// <summary>
    /// Matched by exact string like the other report names, so the casing must be kept.
    /// </summary>
    public const string WarehouseExportSuppliers="WarehouseExportSuppliers";
    /// <summary>
    /// 排序优化
    /// </summary>
    public const string OutputOrderOptimization = "OutputOrderOptimization";
    /// <summary>
    /// Optimization report names; keep values unchanged since they act as lookup keys.
    /// </summary>
    public const string OptimizationStackerList = "OptimizationStackerList";
    public const string OptimizationLabel = "OptimizationLabel";
    public const string OptimizationMaterialList = "OptimizationMaterialList";
    /// <summary>
    /// Report name matched by exact string; keep in step with whatever refers to it.
    /// </summary>
    public const string MaterialReport="MaterialReport";
    }
}
