/*
 * Turns the permission-policy string a menu requires into the System.Type of the form that menu
 * opens, through the one static method GetMenuType. That method is a single string switch with no
 * shared state, no caching and no side effects, so calls can come in any order and the same key
 * always gives the same type. A key matches only as a whole string, ordinal and case-sensitive.
 * Any key not listed, including null, falls through and yields null. Several keys lead to one
 * type, and the method returns only the type: no instance and no record of which key was used.
 */
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills;
using System;
using ElneLio;

namespace Fentavan.iShare.Client.Menus
{
    /// <summary>
    /// 用于获取菜单在UI中的显示:显示UI，所需要的权限。
    /// </summary>
    public class UIHelper
    {
        /// <summary>
        /// 获取菜单权限对应的UI类型
        /// </summary>
        /// <param name="requiredPolicy"></param>
        /// <returns></returns>
        public static Type GetMenuType(string requiredPolicy)
        {
            // Starts as null and is overwritten only inside a matching case. A key with no case
            // therefore leaves it null, and the method returns null rather than throwing. Examples
            // are "warehouse.stocks" in lower case, or "Warehouse.Stocks " with a trailing space,
            // since nothing trims or folds case. A null argument ends up the same way, because a
            // C# string switch with no case null matches none of its labels for null.
            Type type = null;
            // A C# switch on string compares whole values with ordinal equality, so
            // "SalesOrder.SalesOrders" and "SalesOrder.SalesOrders.Pending" are separate keys with
            // separate results; there is no prefix or segment matching. The compiler rejects two
            // identical case labels anywhere in one switch, so a new key that already exists, even
            // in another #region, stops the build instead of quietly competing with the first. The
            // #region directives play no part in matching and several region names recur, so look
            // for mappings by key string.
            switch (requiredPolicy)
            {
                #region ProductionScheduling

                // Every type below is written starting at Forms. The compiler finds that name by
                // looking outward from the enclosing Fentavan.iShare.Client.Menus namespace, which
                // reaches Fentavan.iShare.Client.Forms. Moving this class outside
                // Fentavan.iShare.Client would leave these references unresolved. Because typeof
                // is bound at compile time, renaming or deleting any listed form class breaks the
                // build here; it never turns into a null result at runtime.
                case "ProductionScheduling.SplitSawSettings":
                    // This SplitSawSettingView lives under ProductionScheduling.SplitSawSettings.
                    // A different class with the same simple name lives under
                    // Optimization.SplitSaw and is returned for "Optimization.SplitSawSettings".
                    // Only the full namespace path tells the two apart, so a shortened name here
                    // would bind to the wrong one or fail to compile.
                    type = typeof(Forms.ProductionScheduling.SplitSawSettings.SplitSawSettingView);
                    break;
                #endregion

                #region 仓储管理

                // This block holds only "Warehouse." keys, yet many more "Warehouse." keys appear
                // further down: stocks, purchasing, in-bound and out-bound orders. The position of
                // a case has no effect on matching, so a new key can go anywhere in the switch.
                // Its label just must not duplicate one already present.
                case "Warehouse.CompositeMaterials":
                    type = typeof(Forms.Warehouse.CompositeMaterial.CompositeMaterialView);
                    break;

                case "Warehouse.PurchaseCycleTypes":
                    type = typeof(Forms.Warehouse.PurchaseCycleTypes.PurchaseCycleTypesView);
                    break;

                case "Warehouse.MaterialRequisitionTypes":
                    type = typeof(Forms.Warehouse.MaterialRequisitionTypes.MaterialRequisitionTypesView);
                    break;

                case "Warehouse.WMSMaterialCalculationRules":
                    type = typeof(Forms.Warehouse.WMSMaterialCalculationRules.WMSMaterialCalculationRulesView);
                    break;

                case "Warehouse.WarehouseSettings":
                    type = typeof(Forms.Warehouse.WarehouseSettings.WarehouseSettingsView);
                    break;

                // The key is plural ("MappingMaterials") while the namespace segment is singular
                // (MappingMaterial). Only the key text takes part in matching. The typeof path
                // must still match the class's declared namespace exactly, or this line does not
                // compile.
                case "Warehouse.MappingMaterials":
                    type = typeof(Forms.Warehouse.MappingMaterial.MappingMaterialView);
                    break;

                case "Warehouse.PaymentOrders":
                    type = typeof(Forms.Warehouse.PaymentOrder.PaymentOrderView);
                    break;

                case "Warehouse.StockChecks":
                    type = typeof(Forms.Warehouse.StockCheck.StockCheckView);
                    break;
                #endregion

                // Stands between two regions, not inside one. The same ProduceBatchs namespace
                // also supplies ProductionBatchHistoryView for
                // "ProductionScheduling.Basic.BatchHistory" and ProduceBatchView for
                // "ProductionScheduling.Basic.ProductionBatchs" further down.
                case "ProductionScheduling.ProductionBatchCalendar":
                    type = typeof(Forms.ProductionScheduling.ProduceBatchs.ProductionBatchCalendarView);
                    break;

                #region 大型成套
                // A region with this same name, 大型成套, opens several times in this switch, and each
                // holds a few "EngineeringOrder." keys. Repeating a region name does not join the
                // blocks. To see every engineering-order mapping, search for the key prefix. Some
                // of those keys return classes under
                // Forms.ProductionScheduling.Engineer.Schedulings and others return classes under
                // Forms.EngineeringOrder.
                case "EngineeringOrder.EngineerSchemeAdjustment":
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchemeAdjustment.EngineerSchemeAdjustmentView);
                    break;
                #endregion

                #region 物料计算
                case "MaterialCalculation.MaterialCalculationsExport":
                    // The export key and "MaterialCalculation.MaterialCalculations" both lead into
                    // the MaterialCalculationResult namespace but to different classes. The export
                    // menu gets MaterialCalculationResultExportView; the plain key gets
                    // MaterialCalculationView.
                    type = typeof(Forms.MaterialCalculation.MaterialCalculationResult.MaterialCalculationResultExportView);
                    break;
                case "MaterialCalculation.MaterialCalculations":
                    type = typeof(Forms.MaterialCalculation.MaterialCalculationResult.MaterialCalculationView);
                    break;
                case "MaterialCalculation.MaterialCalculationQueues":
                    type = typeof(Forms.MaterialCalculation.MaterialCalculationQueue.MaterialCalculationQueueView);
                    break;
                case "MaterialCalculation.MaterialCalculationLogs":
                    // Queues and logs share the MaterialCalculationQueue namespace.
                    // "MaterialCalculationQueues" returns MaterialCalculationQueueView and
                    // "MaterialCalculationLogs" returns MaterialCalculationLogView, so a namespace
                    // alone does not identify a form here.
                    type = typeof(Forms.MaterialCalculation.MaterialCalculationQueue.MaterialCalculationLogView);
                    break;
                case "MaterialCalculation.MaterialCalculationPool":
                    type = typeof(Forms.MaterialCalculation.MaterialCalculationPool.MaterialCalculationPoolView);
                    break;
                #endregion

                #region 大型成套
                case "EngineeringOrder.EngineerProductionBatchProductionTaskHistory":
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerProductionBatchProductionTaskHistory.EngineerProductionBatchProductionTaskHistoryView);
                    break;
                #endregion

                case "ProductionScheduling.ProductionLines":
                    // This key's prefix, ProductionScheduling, matches the form's namespace. Many
                    // other cases do not keep that match, so the type for a key must always be
                    // read from its case body, never inferred from the key.
                    type = typeof(Forms.ProductionScheduling.ProductionLine.ProductionLineView);
                    break;
                #region 大型成套
                #region 调度管理
                case "EngineeringOrder.EngineerProductionBatchMathSiloHistory":
                    // The engineering MathSilo history comes from the EngineerMathSilo namespace.
                    // That namespace also supplies EngineerMathSiloView for
                    // "EngineeringOrder.EngineerMathSilo" two cases below. The two keys share a
                    // namespace but return different classes.
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerMathSilo.EngineerMathSiloHistoryView);
                    break;

                case "EngineeringOrder.EngineerProductionBatchProductionTask":
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerProductionBatchProductionTask.EngineerProductionBatchProductionTaskView);
                    break;

                case "EngineeringOrder.EngineerMathSilo":
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerMathSilo.EngineerMathSiloView);
                    break;
                #endregion

                #endregion

                case "WorkShop.ProductionBatchProductionTaskHistory":
                    // This is the non-engineering form of the task-history key above.
                    // "WorkShop.ProductionBatchProductionTaskHistory" returns a class directly
                    // under Forms.WorkShop, while the "EngineeringOrder." variant returns one
                    // under Forms.ProductionScheduling.Engineer.Schedulings.
                    type = typeof(Forms.WorkShop.ProductionBatchProductionTaskHistoryView);
                    break;

                #region 生产看板

                case "Kanban.Basic.ProductionSolutionOperationStatisticsKanban":
                    // The three "Kanban.Basic." keys here share one namespace. The third,
                    // "ProductionSolutionAreaStatisticsKanban", returns
                    // ProductionSolutionStatisticsView, whose name has neither Area nor Kanban, so
                    // a class cannot be found just by rewriting its key.
                    type = typeof(Forms.ProductionScheduling.ProductionSolutionKanban.ProductionSolutionOperationStatisticsKanbanView);
                    break;

                case "Kanban.Basic.ProductionSolutionOrderCountKanban":
                    type = typeof(Forms.ProductionScheduling.ProductionSolutionKanban.ProductionSolutionOrderCountKanbanView);
                    break;

                case "Kanban.Basic.ProductionSolutionAreaStatisticsKanban":
                    type = typeof(Forms.ProductionScheduling.ProductionSolutionKanban.ProductionSolutionStatisticsView);
                    break;
                #endregion

                #region 车间相关
                case "WorkShop.ManualForcedBoardOutput":
                    // Most keys in this region start with "WorkShop.", but
                    // "SplitOrder.StandardParts" is grouped here too and returns a class from
                    // Forms.SplitOrder.StandardPart. The region puts no limit on key prefixes.
                    type = typeof(Forms.WorkShop.ManualForcedBoardOutputView);
                    break;

                case "WorkShop.PrintVKSLogs":
                    type = typeof(Forms.WorkShop.PrintVKSLogsView);
                    break;

                case "SplitOrder.StandardParts":
                    type = typeof(Forms.SplitOrder.StandardPart.StandardPartView);
                    break;

                case "WorkShop.StackingSplitSawFileJobs":
                    type = typeof(Forms.WorkShop.StackingSplitSawFileJobsView);
                    break;

                case "WorkShop.StackingSawFileSetting":
                    type = typeof(Forms.WorkShop.StackingSawFileSettingView);
                    break;

                case "WorkShop.ProductionBatchMathSiloHistory":
                    type = typeof(Forms.WorkShop.ProductionBatchMathSiloHistoryView);
                    break;

                case "WorkShop.WorkOrderTrack":
                    type = typeof(Forms.WorkShop.WorkOrderTrackView);
                    break;

                case "WorkShop.ProductionBatchProductionTask":
                    type = typeof(Forms.WorkShop.ProductionBatchProductionTaskView);
                    break;

                case "WorkShop.ProductionBatchMathSilo":
                    // Unlike its neighbours, this class name drops the ProductionBatch wording of
                    // the key: "WorkShop.ProductionBatchMathSilo" returns
                    // Forms.WorkShop.MathSiloView.
                    type = typeof(Forms.WorkShop.MathSiloView);
                    break;

                #endregion

                #region 排程调度
                case "ProductionScheduling.ProductionSolutionOrderPool":
                    // General and engineering scheduling keys are interleaved in this region. This
                    // key returns a class from Forms.ProductionScheduling.Schedulings, while
                    // "EngineeringOrder.EngineerOrderPoolView" a few cases down returns one from
                    // Engineer.Schedulings.EngineerOrderPool.
                    type = typeof(Forms.ProductionScheduling.Schedulings.ProductionSolutionOrderPoolView);
                    break;
                #region 大型成套
                case "EngineeringOrder.EngineerSchdeulingSetting":
                    // Both the key and the class use the spelling "Schdeuling". The switch
                    // compares letter for letter. Changing this label without the same change
                    // wherever the policy string is defined would make the method return null for
                    // that policy.
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.EngineerSchdeulingSettingView);
                    break;

                    #region 生产下发
                case "EngineeringOrder.EngineerProductionBatchRelease":
                    // Engineering batch release returns EngineerProduceBatchReleaseView from
                    // EngineerBatchRelease. The plain "WorkShop.ProduceBatchRelease" further down
                    // returns Forms.WorkShop.ProduceBatchReleaseView instead, so the two release
                    // menus open different classes.
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerBatchRelease.EngineerProduceBatchReleaseView);
                    break;
                    #endregion

                    #region 调度结果
                case "EngineeringOrder.EngineerProductionBatchSetting":
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.EngineerProduceBatchSettingView);
                    break;

                case "EngineeringOrder.EngineerWorkOrders":
                    // The key says WorkOrders, while the class is EngineerWorkerOrderView in the
                    // EngineerWorkOrder namespace. Likewise,
                    // "ProductionScheduling.Basic.WorkOrders" returns WorkerOrderView from the
                    // WorkerOrder namespace.
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.EngineerWorkerOrderView);
                    break;

                case "EngineeringOrder.EngineerProductionBatchs":
                    // Two keys lead into EngineerProduceBatchs. "EngineerProductionBatchSetting"
                    // returns EngineerProduceBatchSettingView, and "EngineerProductionBatchs"
                    // returns EngineerProduceBatchView. The keys say Production where the classes
                    // say Produce.
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.EngineerProduceBatchView);
                    break;

                case "EngineeringOrder.EngineerProductionSchedulingPlans":
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.EngineerSchedulingPlanView);
                    break;

                case "EngineeringOrder.EngineerOrderPoolView":
                    // This key itself ends in "View" and is compared exactly as written. A
                    // separate class with the same simple name,
                    // Forms.StandardOrder.EngineerOrderPool.EngineerOrderPoolView, is returned for
                    // "StandardOrder.OrderPools" near the end of the switch. The namespace path
                    // decides which one is meant.
                    type = typeof(Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.EngineerOrderPoolView);
                    break;
                #endregion
                #endregion
                #endregion

                case "ProductionScheduling.SchemeAdjustment":
                    // General scheme adjustment returns
                    // Forms.ProductionScheduling.Schedulings.SchemeAdjustmentView. That class is
                    // separate from the one returned for
                    // "EngineeringOrder.EngineerSchemeAdjustment" near the top of the switch.
                    type = typeof(Forms.ProductionScheduling.Schedulings.SchemeAdjustmentView);
                    break;

                case "SplitOrder.WorkShops":
                    type = typeof(Forms.SplitOrder.WorkShop.WorkShopView);
                    break;

                #region 文件传输
                case "WorkShop.FileTransferQueues":
                    // The file-transfer queue and log classes sit directly under Forms.WorkShop.
                    // "ProductionScheduling.FileTransfers" a few cases later returns
                    // FileTransferView from Forms.ProductionScheduling.FileTransfer, so these
                    // three keys lead to three distinct classes.
                    type = typeof(Forms.WorkShop.FileTransferQueueView);
                    break;

                case "WorkShop.FileTransferLogs":
                    type = typeof(Forms.WorkShop.FileTransferLogView);
                    break;
                #endregion

                #region 生产下发
                case "WorkShop.ProduceBatchRelease":
                    type = typeof(Forms.WorkShop.ProduceBatchReleaseView);
                    break;
                    #endregion

                case "ProductionScheduling.Basic.OptimizeLogs":
                    // The key starts with ProductionScheduling, but the class lives under
                    // Forms.Optimization.OptimizeHistory. Here the key prefix and the form's
                    // namespace belong to different areas.
                    type = typeof(Forms.Optimization.OptimizeHistory.OptimizeLogView);
                    break;

                case "ProductionScheduling.FileTransfers":
                    type = typeof(Forms.ProductionScheduling.FileTransfer.FileTransferView);
                    break;

                case "Kanban.Basic.OrderKanban":
                    type = typeof(Forms.ProductionScheduling.OrderKanban.OrderKanbanView);
                    break;

                case "ProductionScheduling.Basic.BatchHistory":
                    type = typeof(Forms.ProductionScheduling.ProduceBatchs.ProductionBatchHistoryView);
                    break;

                case "ProductionScheduling.WorkStation":
                    type = typeof(Forms.ProductionScheduling.WorkStation.WorkStationView);
                    break;

                case "ProductionScheduling.Basic.OptimizeQueues":
                    type = typeof(Forms.ProductionScheduling.Schedulings.OptimizeQueueView);
                    break;

                case "ProductionScheduling.Basic.ProductionSolutionBatchs":
                    // "ProductionSolutionBatchs" returns ProductionBatchConfirmView from the
                    // Batchs namespace. "ProductionScheduling.Basic.ProductionBatchs" further down
                    // is the key that returns ProduceBatchView; the two keys differ only by the
                    // ProductionSolution wording.
                    type = typeof(Forms.ProductionScheduling.Batchs.ProductionBatchConfirmView);
                    break;

                case "ProductionScheduling.Basic.WorkOrders":
                    type = typeof(Forms.ProductionScheduling.WorkerOrder.WorkerOrderView);
                    break;

                case "ProductionScheduling.Basic.OptimizeSettings":
                    type = typeof(Forms.ProductionScheduling.OptimizeSetting.OptimizeSettingView);
                    break;

                case "ProductionScheduling.PartOptParams":
                    type = typeof(Forms.ProductionScheduling.PartOptParam.PartOptParamView);
                    break;

                case "ProductionScheduling.PartSawParams":
                    type = typeof(Forms.ProductionScheduling.PartSawParam.PartSawParamView);
                    break;
                #region 仓储相关

                #region 库存管理
                case "Warehouse.SupplierQuotationHistorys":
                    // The 仓储相关 and 库存管理 region names open twice in a row. This first pair holds
                    // "Warehouse." keys. The second pair, starting at
                    // "Package.Basic.PackageRules", holds "Package." keys, so the region labels
                    // alone do not show which prefix a block contains.
                    type = typeof(Forms.Warehouse.SupplierQuotationHistory.SupplierQuotationHistoryView);
                    break;

                case "Warehouse.Stocks":
                    type = typeof(Forms.Warehouse.Stock.StockView);
                    break;

                case "Warehouse.SupplierQuotations":
                    type = typeof(Forms.Warehouse.SupplierQuotation.SupplierQuotationView);
                    break;

                case "Warehouse.Suppliers":
                    type = typeof(Forms.Warehouse.Supplier.SupplierView);
                    break;

                case "Warehouse.WarehouseSettlementModes":
                    type = typeof(Forms.Warehouse.SettlementMode.WarehouseSettlementView);
                    break;
                #endregion

                #region 基础数据
                case "Warehouse.BaseMateriels":
                    type = typeof(Forms.Warehouse.BaseMateriel.BaseMaterielView);
                    break;

                case "Warehouse.Units":
                    type = typeof(Forms.Warehouse.Unit.UnitView);
                    break;

                case "Warehouse.Trays":
                    type = typeof(Forms.Warehouse.Tray.TrayView);
                    break;

                case "Warehouse.Storehouses":
                    type = typeof(Forms.Warehouse.Storehouse.StorehousesView);
                    break;
                #endregion

                #endregion

                #region 仓储相关

                #region 库存管理
                case "Package.Basic.PackageRules":
                    // The four keys in this block start with "Package." and return classes from
                    // Forms.Package, directly or one level down. Further "Package." keys are
                    // spread across later regions, some of them returning classes from other
                    // namespaces.
                    type = typeof(Forms.Package.PackageRuleView);
                    break;

                case "Package.GeneratePackageRules":
                    type = typeof(Forms.Package.GeneratePackageRuleView);
                    break;

                case "Package.Basic.Packages":
                    type = typeof(Forms.Package.PackageView);
                    break;

                case "Package.PAScan":
                    // The namespace and the class are both called PackageScan, so the reference is
                    // written out as Forms.Package.PackageScan.PackageScan. Shortening it to
                    // Forms.Package.PackageScan would name the namespace, not a type, and typeof
                    // would not compile.
                    type = typeof(Forms.Package.PackageScan.PackageScan);
                    break;
                #endregion

                #endregion

                case "SplitOrder.Basic.Orders":
                    // Orders and ImportOrders return classes directly in Forms.SplitOrder.
                    // "AuditOrder.AuditOrders", between the SplitOrder keys here, returns a class
                    // from Forms.SplitOrder.AuditOrders, so other prefixes land in
                    // Forms.SplitOrder too.
                    type = typeof(Forms.SplitOrder.SplitOrderView);
                    break;

                case "SplitOrder.Basic.ImportOrders":
                    type = typeof(Forms.SplitOrder.SplitOrderImportView);
                    break;

                case "AuditOrder.AuditOrders":
                    type = typeof(Forms.SplitOrder.AuditOrders.AuditOrderView);
                    break;

                case "SplitOrder.Basic.Factorys":
                    type = typeof(Forms.SplitOrder.FactoryView);
                    break;

                case "ProductionScheduling.Basic.OrderPool":
                    type = typeof(Forms.ProductionScheduling.Schedulings.OrderPoolsView);
                    break;

                case "ProductionScheduling.Basic.ProductionSchedulingPlans":
                    type = typeof(Forms.ProductionScheduling.Schedulings.SchedulingPlanView);
                    break;

                case "ProductionScheduling.Basic.ProductionBatchs":
                    type = typeof(Forms.ProductionScheduling.ProduceBatchs.ProduceBatchView);
                    break;

                case "ProductionScheduling.Basic.Machines":
                    type = typeof(Forms.ProductionScheduling.MachinesView);
                    break;

                case "WorkShop.AbnormalParts":
                    // This "WorkShop." key returns a class from Forms.ProductionScheduling. The
                    // engineering counterpart, "EngineeringOrder.EngineerAbnormalParts", returns a
                    // separate class under Forms.EngineeringOrder.
                    type = typeof(Forms.ProductionScheduling.AbnormalPartsView);
                    break;

                case "WorkShop.CIPackageOptimization":
                    type = typeof(Forms.WorkShop.CIPackageOptimization.CIPackageOptimizationView);
                    break;

                case "ProductionScheduling.Basic.Operations":
                    type = typeof(Forms.ProductionScheduling.OperationsView);
                    break;

                case "ProductionScheduling.Basic.WorkGroups":
                    type = typeof(Forms.ProductionScheduling.WorkGroupsView);
                    break;

                case "Personnel.Employees":
                    type = typeof(Forms.Personnel.Employees.EmployeesView);
                    break;

                case "BasicSetup.RuleEngines":
                    // Of the "BasicSetup." keys in this switch, this is the only one whose class
                    // lies outside Forms.BasicSetup; it comes from Forms.RuleEngine. CodeRules
                    // just below, and the later BasicSetup keys, all stay in Forms.BasicSetup.
                    type = typeof(Forms.RuleEngine.RuleEngineView);
                    break;

                case "BasicSetup.CodeRules":
                    type = typeof(Forms.BasicSetup.CodeRuleView);
                    break;

                case "SplitOrder.Basic.ImportOrderSettings":
                case "AuditOrder.Basic.ImportOrderSettings":
                    // Two stacked labels share this one assignment, so
                    // "SplitOrder.Basic.ImportOrderSettings" and
                    // "AuditOrder.Basic.ImportOrderSettings" both return ImportOrderSettingView.
                    // The returned type cannot tell the two menus apart. To give one of them its
                    // own form, it needs its own case with its own assignment.
                    type = typeof(Forms.SplitOrder.ImportOrderSettingView);
                    break;

                case "SplitOrder.Basic.ImportOrderLogs":
                    type = typeof(Forms.SplitOrder.ImportOrderLogView);
                    break;

                case "SplitOrder.OrderAssigns":
                    type = typeof(Forms.SplitOrder.OrderAssigns.OrderAssignView);
                    break;

                case "SplitOrder.Basic.ProductionSolutionConfigs":
                    type = typeof(Forms.SplitOrder.ProductionSolutionConfigs.ProductionSolutionConfigView);
                    break;

                case "SalesOrder.Dealers":
                    type = typeof(Forms.SalesOrder.Dealers.DealersView);
                    break;

                case "SalesOrder.OrderTypes":
                    type = typeof(Forms.SalesOrder.OrderType.OrderTypeView);
                    break;

                case "SalesOrder.ProductTypes":
                    type = typeof(Forms.SalesOrder.ProductType.ProductTypeView);
                    break;

                case "SalesOrder.Customers":
                    type = typeof(Forms.SalesOrder.Customers.CustomerView);
                    break;

                case "BasicSetup.Calendars":
                    type = typeof(Forms.BasicSetup.CalendarView);
                    break;

                case "SalesOrder.SalesOrders":
                    // The same SalesOrderView is also returned for
                    // "SalesOrder.DesignSolutionCheck" in the engineering-order region. Each label
                    // has its own assignment, so changing the class here leaves that other case as
                    // it is.
                    type = typeof(Forms.SalesOrder.SalesOrder.SalesOrderView);
                    break;

                #region 报表
                case "Reports.Report":
                    // The 报表 region also contains "ProductionScheduling.MachineMonitors", so keys
                    // here are not limited to one prefix. "Reports.Report" and "Report.OutputFile"
                    // differ in their first segment, Reports versus Report, and each matches only
                    // exactly as written.
                    type = typeof(Forms.Report.Report.ReportView);
                    break;

                case "Reports.Stimulsoft.Viewer":
                    // This viewer key returns a dedicated ReportViewerView.
                    // "Reports.ThirdParty.Viewer" is instead one of the keys that share
                    // WebEmbeddedView further down.
                    type = typeof(Forms.Report.ReportViewer.ReportViewerView);
                    break;

                case "Report.OutputFile":
                    type = typeof(Forms.Report.ReportOutput.ReportOutputView);
                    break;

                case "ProductionScheduling.MachineMonitors":
                    type = typeof(Forms.ProductionScheduling.MachineMonitors.MachineMonitorView);
                    break;
                    #endregion

                case "SplitOrder.ReportDesigns":
                    type = typeof(Forms.SplitOrder.ReportDesigns.ReportDesignView);
                    break;

                #region XML 订单管理
                case "SplitOrder.ImportXmls":
                    // "SplitOrder.ImportXmls" returns a class from Forms.SplitOrder.ImportXmls,
                    // while the queue and log keys return classes from
                    // Forms.SplitOrder.AutomaticImportXmls. That second namespace also supplies
                    // the two order-workstation classes in the audit region below.
                    type = typeof(Forms.SplitOrder.ImportXmls.ImportXmlView);
                    break;

                case "SplitOrder.Basic.OrderQueues":
                    type = typeof(Forms.SplitOrder.AutomaticImportXmls.OrderQueueView);
                    break;

                case "SplitOrder.Basic.OrderLogs":
                    type = typeof(Forms.SplitOrder.AutomaticImportXmls.OrderLogView);
                    break;
                #endregion

                case "Optimization.Materials":
                    type = typeof(Forms.Optimization.Materials.OptimizationMaterialView);
                    break;

                #region 数据中心
                case "Dictionary.Basic.DataDictionaries":
                    // The data-dictionary key returns a class from Forms.BasicSetup, and the
                    // event-hub key returns one from Forms.EventHub. A second 数据中心 region near the
                    // end holds SplitOrder keys.
                    type = typeof(Forms.BasicSetup.DataDictionaryView);
                    break;

                case "EventHubs.BusinessEventHubs":
                    type = typeof(Forms.EventHub.BusinessEventHub.BusinessEventHubView);
                    break;
                #endregion

                #region 用户管理

                case "AbpIdentity.OrganizationUnits":
                    // The first five keys of this region, the four "AbpIdentity." keys plus
                    // "AuditLogging.AuditLogs", return classes from Forms.IdentityManagement.
                    // "AbpIdentity.SettingManagement" at the end of the region returns
                    // Forms.UserProfile.ProfileView instead.
                    type = typeof(Forms.IdentityManagement.OrganizationUnitView);
                    break;

                case "AbpIdentity.Users":
                    type = typeof(Forms.IdentityManagement.UserView);
                    break;

                case "AbpIdentity.Roles":
                    type = typeof(Forms.IdentityManagement.RoleView);
                    break;

                case "AbpIdentity.SecurityLogs":
                    type = typeof(Forms.IdentityManagement.SecurityLogView);
                    break;

                case "AuditLogging.AuditLogs":
                    type = typeof(Forms.IdentityManagement.AuditLogView);
                    break;

                #region 自定义主菜单
                case "CustomMenu.Basic.CustomizeMenu":
                    // This nested region puts the custom main menu together with two
                    // data-permission keys. Those keys have three segments, such as
                    // "DataPermission.AccessRules.UserAccessRules", and match only as whole
                    // strings.
                    type = typeof(Forms.CustomMenu.CustomMenuView);
                    break;

                case "DataPermission.AccessRules.UserAccessRules":
                    type = typeof(Forms.DataPermission.UserAccessRulesView);
                    break;

                case "DataPermission.AccessRules.RoleAccessRules":
                    type = typeof(Forms.DataPermission.RoleAccessRulesView);
                    break;

                #endregion

                case "AbpIdentity.SettingManagement":
                    type = typeof(Forms.UserProfile.ProfileView);
                    break;

                #endregion 用户管理

                #region 审单

                case "AuditOrder.OrderAuditingSettings":
                    type = typeof(Forms.SplitOrder.AuditSetting.AuditSettingView);
                    break;

                case "SplitOrder.OrderWorkStations":
                    // Both order-workstation keys return classes from AutomaticImportXmls, but
                    // they cross-name. "SplitOrder.OrderWorkStations" returns
                    // OrderWorkStationQueueView, and "SplitOrder.OrderQueueImportSettings" returns
                    // OrderWorkStationView. Read the case body before reusing either.
                    type = typeof(Forms.SplitOrder.AutomaticImportXmls.OrderWorkStationQueueView);
                    break;

                case "SplitOrder.OrderQueueImportSettings":
                    type = typeof(Forms.SplitOrder.AutomaticImportXmls.OrderWorkStationView);
                    break;

                case "AuditOrder.Basic.MyOrders":
                    type = typeof(Forms.SplitOrder.Audit.AuditOrders.MyAuditOrderView);
                    break;

                #endregion 审单

                #region 物流管理

                case "Shipment.DeliveryAppointments":
                    // Keys in this region start with "Shipment.", "Installation." or
                    // "AfterSales.", and all of them return classes from Forms.Shipment. A second
                    // 物流管理 region further down adds "Installation.AssemblyPreviewCheck".
                    // "AfterSales.AfterSalesSettings" near the end also returns a Forms.Shipment
                    // class.
                    type = typeof(Forms.Shipment.DeliveryAppointmentView);
                    break;

                case "Shipment.DeliveryPlans":
                    type = typeof(Forms.Shipment.DeliveryPlanView);
                    break;

                case "Shipment.DeliveryPlanHistorys":
                    type = typeof(Forms.Shipment.DeliveryPlanHistoryView);
                    break;

                case "Installation.InstallationAssignment":
                    type = typeof(Forms.Shipment.InstallationAssignmentView);
                    break;

                case "Installation.InstallationAssignmentHistory":
                    type = typeof(Forms.Shipment.InstallationAssignmentHistoryView);
                    break;

                case "AfterSales.InstallationException":
                    type = typeof(Forms.Shipment.InstallationExceptionView);
                    break;

                case "AfterSales.AfterOrderCreate":
                    type = typeof(Forms.Shipment.AfterOrderCreateView);
                    break;

                case "AfterSales.AfterOrderHistory":
                    type = typeof(Forms.Shipment.AfterOrderHistoryView);
                    break;

                #endregion 物流管理

                #region 人员管理

                case "Personnel.EmployeeSalarys":
                    // The salary form lives in the same Forms.Personnel.Employees namespace as
                    // EmployeesView, which is returned for "Personnel.Employees" earlier in the
                    // switch.
                    type = typeof(Forms.Personnel.Employees.EmployeeSalaryView);
                    break;

                #endregion 人员管理

                #region 报价型
                case "QuoteType.QuoteTypes":
                    // "QuoteType." mappings are spread over several places. There are these three,
                    // the quote-audit region, a second 报价型 region with settings, audits, logs and
                    // group names, and later cases for CRM projects, queues and marketing classes.
                    type = typeof(Forms.QuoteType.QuoteType.QuoteTypeView);
                    break;

                case "QuoteType.QuoteTypeDataSources":
                    type = typeof(Forms.QuoteType.QuoteTypeDataSource.QuoteTypeDataSourcesView);
                    break;

                case "QuoteType.QuoteTypeElements":
                    type = typeof(Forms.QuoteType.QuoteTypeElement.QuoteTypeElementView);
                    break;
                #endregion

                case "TrackSource.DataTracks":
                    type = typeof(Forms.TrackSource.TrackSourcesView);
                    break;

                #region 砂光编辑程序
                case "Edge.EdgeProcessTemplates":
                    // "Edge.EdgeProcessTemplates" and "Edge.EdgePrograms" both return classes from
                    // the EdgeProcessTemplate namespace, while groove programs have their own
                    // EdgeGrooveProgram namespace. The "EngineeringEdge." keys further down return
                    // separate classes under Forms.EngineerEdge.
                    type = typeof(Forms.SplitOrder.EdgeProcessTemplate.EdgeProcessTemplateView);
                    break;

                case "Edge.EdgeGroovePrograms":
                    type = typeof(Forms.SplitOrder.EdgeGrooveProgram.EdgeGrooveProgramView);
                    break;

                case "Edge.EdgePrograms":
                    type = typeof(Forms.SplitOrder.EdgeProcessTemplate.EdgeProgramView);
                    break;
                #endregion

                #region 抓包系统
                case "Package.Basic.InStorages":
                    // The in-storage and out-storage keys both return classes from
                    // Forms.Package.Packages. That namespace also supplies
                    // PackageWarehouseQueryView for "Package.Basic.PackageWarehouseQuerys" later.
                    type = typeof(Forms.Package.Packages.PackageInView);
                    break;

                case "Package.Basic.OutStorages":
                    type = typeof(Forms.Package.Packages.PackageOutView);
                    break;
                #endregion

                case "BasicSetup.DatabaseProgramConfigurations":
                    type = typeof(Forms.BasicSetup.DatabaseProgramConfigurationView);
                    break;

                #region 嵌入Web页面
                // Sixteen labels fall through to one assignment, so every key in this list returns
                // the same WebEmbeddedView type. Since only the type comes back, this method does
                // not tell that form which of the sixteen menus was chosen. Adding a label here
                // sends another key to the embedded view. Removing one makes that key return null
                // unless it gets a case of its own.
                case "Reports.ThirdParty.Viewer":
                case "SalesOrder.SalesOrders.Pending":
                case "SalesOrder.SalesOrders.Tracking":
                case "SalesOrder.SalesOrders.History":
                case "Kanban.Basic.OrderStatusTrace":
                case "Kanban.Basic.WarehouseKanban":
                case "Offcut.OffcutDataDetails":
                case "Offcut.OffcutStatisticsKanbans":
                case "Offcut.OffcutStockDatas":
                case "JsonCheck.JsonCheckImportJson":
                case "JsonCheck.JsonCheckPageConfig":
                case "JsonCheck.JsonCheckRule":
                case "JsonCheck.JsonCheckBaseData":
                case "AuditOrder.AuditDataKanban":
                case "Optimization.UtilizationRateByFile":
                case "Optimization.SawKanban":
                    type = typeof(Forms.WebView.WebEmbeddedView);
                    break;
                    #endregion

                #region 抓码系统
                case "Package.PackageSettings":
                    // PackageSettingView comes from Forms.Package.PackageSettings. The same
                    // namespace supplies ProjectOrderPASettingView for
                    // "EngineeringOrder.ProjectOrderPASettings" further down. The two
                    // "BasicSetup.Customize" keys also sit in this region.
                    type = typeof(Forms.Package.PackageSettings.PackageSettingView);
                    break;

                case "BasicSetup.CustomizeButtons":
                    type = typeof(Forms.BasicSetup.CustomizeButton.CustomizeButtonView);
                    break;

                case "BasicSetup.CustomizeActionMounts":
                    type = typeof(Forms.BasicSetup.CustomizeActionMounts.CustomizeActionMountView);
                    break;

                #endregion 抓码系统

                case "ProductionScheduling.ProductionBatchSettings":
                    // Returns SchdeulingSettingView from Forms.ProductionScheduling.Schedulings.
                    // The engineering key "EngineeringOrder.EngineerSchdeulingSetting" returns a
                    // different, Engineer-prefixed class from EngineerSchedulingPlan.
                    type = typeof(Forms.ProductionScheduling.Schedulings.SchdeulingSettingView);
                    break;

                #region 板件排样

                // 新增余料仓库
                case "Optimization.BoardOffcutStorage":
                    type = typeof(Forms.Optimization.BoardOffcutStorage.BoardOffcutStorageView);
                    break;

                // 余料出库
                case "Optimization.BoardOffcutOutStorage":
                    type = typeof(Forms.Optimization.BoardOffcutOutStorage.BoardOffcutOutStorageView);
                    break;

                // 余料优化设置
                case "Optimization.BoardOffcutOptimizeSetting":
                    type = typeof(Forms.Optimization.OffcutOptimizeSetting.OffCutOptimizeSettingView);
                    break;

                case "AuditOrder.OrderCheckHistory":
                    // This "AuditOrder." key sits inside the 板件排样 region. It returns a class from
                    // Forms.SplitOrder.Audit.AuditOrders, the same namespace that serves
                    // "AuditOrder.Basic.MyOrders".
                    type = typeof(Forms.SplitOrder.Audit.AuditOrders.OrderCheckHistoryView);
                    break;

                case "Optimization.OptimizeQueue":
                    // "Optimization.OptimizeQueue" returns CsvOptimizeView.
                    // "Optimization.OptimizeEngineQueues" further down is a different key that
                    // returns OptimizeEngineQueueView, so similar queue keys here lead to
                    // different classes.
                    type = typeof(Forms.Optimization.CsvOptimize.CsvOptimizeView);
                    break;

                case "ProductionScheduling.BatchSettings":
                    type = typeof(Forms.ProductionScheduling.Batchs.BatchSettingView);
                    break;

                case "ProductionScheduling.InformationBars":
                    // InformationBarView is also returned for
                    // "Optimization.OptimizeEngineInformationBar" much further down. Both keys
                    // open the same class.
                    type = typeof(Forms.ProductionScheduling.InformationBar.InformationBarView);
                    break;

                case "Optimization.ImportFileSettings":
                    // The ImportFileSetting namespace supplies three classes.
                    // ImportFileSettingView is returned here, CSVImportFileSettingView for
                    // "Optimization.CSVImportFileSettings", and EngineImportFileSettingView for
                    // "Optimization.OptimizeImportWorkpieceListParameters".
                    type = typeof(Forms.Optimization.ImportFileSetting.ImportFileSettingView);
                    break;

                #endregion 板件排样

                #region 条码生产
                case "WorkShop.CIScan":
                    // The scan and print forms in this region are named without a View suffix and
                    // sit directly under Forms.WorkShop; ScanSettingView is the exception. The
                    // method does not care about the suffix: it returns whatever class the case
                    // names.
                    type = typeof(Forms.WorkShop.CIScan);
                    break;

                case "WorkShop.CUScan":
                    type = typeof(Forms.WorkShop.CUScan);
                    break;

                case "WorkShop.LablePrint":
                    type = typeof(Forms.WorkShop.LablePrint);
                    break;

                case "WorkShop.ScanSetting":
                    type = typeof(Forms.WorkShop.ScanSettingView);
                    break;

                #endregion 条码生产

                #region 事件中心

                case "EventHubs.BusinessEventLogs":
                    // The event-centre region also holds "WorkShop.LabelQueues", which returns a
                    // Forms.WorkShop class. The other event keys, here and in other regions,
                    // return classes from Forms.EventHub.
                    type = typeof(Forms.EventHub.BusinessEventLog.BusinessEventLogView);
                    break;

                case "WorkShop.LabelQueues":
                    type = typeof(Forms.WorkShop.LabelQueuesView);
                    break;

                #endregion 事件中心

                #region 程序中心
                case "CamCenter.MachineCategories":
                    // Only the three "CamCenter." keys at the start of this region return classes
                    // from Forms.CamCenter. The nested regions below it add Package, SplitOrder,
                    // Optimization and WorkShop keys. "CamCenter.MachineTest" returns
                    // MachiningTestView.
                    type = typeof(Forms.CamCenter.MachineCategories.MachineCategoryView);
                    break;

                case "CamCenter.MachiningTypes":
                    type = typeof(Forms.CamCenter.MachiningTypes.MachiningTypeView);
                    break;

                case "CamCenter.MachineTest":
                    type = typeof(Forms.CamCenter.MachineTest.MachiningTestView);
                    break;

                    #region Package
                case "Package.Basic.AssemblyScan":
                    // This nested region is labelled Package, but it also holds the two SplitOrder
                    // data-synchronisation keys. Their classes sit directly under
                    // Forms.SplitOrder.
                    type = typeof(Forms.Package.AssemblyScanView);
                    break;

                case "SplitOrder.DataSynchronizationSettings":
                    type = typeof(Forms.SplitOrder.DataSynchronizationSettingView);
                    break;

                case "SplitOrder.DataSynchronizations":
                    type = typeof(Forms.SplitOrder.DataSynchronizationView);
                    break;

                #endregion

                #region 包装系统
                case "Package.PackLogs":
                    // The packing-log key returns a class from Forms.IdentityManagement, not
                    // Forms.Package. Renaming or moving that class means changing this line.
                    type = typeof(Forms.IdentityManagement.PackageLogView);
                    break;
                #endregion

                case "Optimization.AutoOptimizationQueue":
                    type = typeof(Forms.Optimization.AutoOptimizationQueue.AutoOptimizationQueueView);
                    break;

                case "WorkShop.HolePreview":
                    // HolePreview is named without a View suffix and sits under Forms.WorkShop.
                    // The engineering hole preview, "EngineeringOrder.EngineerHoleBitmapPreview",
                    // returns a separate class under Forms.EngineeringOrder.
                    type = typeof(Forms.WorkShop.HolePreview);
                    break;

                #endregion 程序中心

                #region 工程订单管理
                case "EngineeringOrder.ProjectOrderJobs":
                    // This region mostly maps "EngineeringOrder." keys to classes named
                    // ProjectOrder… under Forms.EngineeringOrder. It also holds
                    // "SalesOrder.DesignSolutionCheck" and
                    // "ProductionScheduling.DeliveryDayChange".
                    type = typeof(Forms.EngineeringOrder.ProjectOrderJobView);
                    break;

                case "EngineeringOrder.ProjectOrderJobHistory":
                    type = typeof(Forms.EngineeringOrder.ProjectOrderJobHistoryView);
                    break;

                case "EngineeringOrder.ProjectOrderPAScan":
                    // As with PackageScan, the namespace and the class share the name
                    // ProjectOrderPAScan, so the full path is needed. The same holds for
                    // ProjectOrderCUScan, returned for "EngineeringOrder.EngineerProductionScan".
                    type = typeof(Forms.EngineeringOrder.ProjectOrderPAScan.ProjectOrderPAScan);
                    break;

                case "EngineeringOrder.ProjectOrderPASettings":
                    type = typeof(Forms.Package.PackageSettings.ProjectOrderPASettingView);
                    break;

                case "EngineeringOrder.ProjectOrderSettings":
                    type = typeof(Forms.EngineeringOrder.EngineeringOrderSettingView);
                    break;

                case "SalesOrder.DesignSolutionCheck":
                    // Returns the same SalesOrderView as "SalesOrder.SalesOrders". Both keys open
                    // one class, and nothing in the returned type tells them apart.
                    type = typeof(Forms.SalesOrder.SalesOrder.SalesOrderView);
                    break;

                case "EngineeringOrder.EngineerDeliveryPlans":
                    type = typeof(Forms.EngineeringOrder.ProjectOrderDeliveryPlanView);
                    break;

                case "EngineeringOrder.EngineerDeliveryHistory":
                    type = typeof(Forms.EngineeringOrder.ProjectOrderDeliveryPlanHistoryView);
                    break;

                case "EngineeringOrder.EngineerInBound":
                    // The in-bound and out-bound keys share the ProjectOrderPAInOutBound namespace
                    // and differ only in class name.
                    type = typeof(Forms.EngineeringOrder.ProjectOrderPAInOutBound.ProjectOrderPAInBoundView);
                    break;

                case "EngineeringOrder.EngineerOutBound":
                    type = typeof(Forms.EngineeringOrder.ProjectOrderPAInOutBound.ProjectOrderPAOutBoundView);
                    break;

                case "EngineeringOrder.EngineerProductionScanSetting":
                    // The scan-setting key returns ProjectOrderScanSettingView from a namespace
                    // named ProjectOrderCUScanSetting. The class and namespace names differ by the
                    // CU part.
                    type = typeof(Forms.EngineeringOrder.ProjectOrderCUScanSetting.ProjectOrderScanSettingView);
                    break;

                case "EngineeringOrder.EngineerProductionScan":
                    type = typeof(Forms.EngineeringOrder.ProjectOrderCUScan.ProjectOrderCUScan);
                    break;

                case "ProductionScheduling.DeliveryDayChange":
                    type = typeof(Forms.ProductionScheduling.DeliveryDayChange.DeliveryDayChangeView);
                    break;

                #endregion 工程订单管理

                #region 物流管理
                case "Installation.AssemblyPreviewCheck":
                    // This second 物流管理 region adds one "Installation." key, which also returns a
                    // class from Forms.Shipment.
                    type = typeof(Forms.Shipment.AssemblyPreviewCheckView);
                    break;

                #endregion 物流管理

                case "EventHubs.InterfacePlatformLogs":
                    type = typeof(Forms.EventHub.InterfacePlatformLog.InterfacePlatformLogView);
                    break;

                #region 查看大订单产品信息
                case "EngineeringOrder.EngineeringOrderInformationViews":
                    type = typeof(Forms.EngineeringOrder.EngineeringOrderInformationView);
                    break;

                #endregion 查看大订单产品信息

                case "AuditOrder.AuditOrderLogs":
                    // This audit-log key returns a class from Forms.SplitOrder.Audit, one level
                    // above the AuditOrders sub-namespace used by the other audit forms.
                    type = typeof(Forms.SplitOrder.Audit.AuditOrderLogsView);
                    break;

                #region 工程砂光设置
                case "EngineeringEdge.EngineerEdgeProcessTemplates":
                    // The engineering edge forms sit under Forms.EngineerEdge, while the matching
                    // "Edge." keys earlier return classes under Forms.SplitOrder. The prefixes
                    // EngineeringEdge and EngineerEdge differ only in the key and namespace words.
                    type = typeof(Forms.EngineerEdge.EngineerEdgeProcessTemplateView);
                    break;

                case "EngineeringEdge.EngineerEdgeGroovePrograms":
                    type = typeof(Forms.EngineerEdge.EngineerEdgeGrooveProgramView);
                    break;

                case "EngineeringEdge.EngineerEdgePrograms":
                    type = typeof(Forms.EngineerEdge.EngineerEdgeProgramView);
                    break;
                #endregion

                #region CSV读取功能
                case "Optimization.CSVImportFileSettings":
                    type = typeof(Forms.Optimization.ImportFileSetting.CSVImportFileSettingView);
                    break;

                #endregion CSV读取功能

                #region 报价
                case "SalesOrder.SalesOrderQuotes":
                    // The "SalesOrder." quote keys return classes from
                    // Forms.SalesOrder.SalesOrder. "SalesOrderQuoteDetails" returns a dialog
                    // class, SalesOrderQuoteDetailDialog, and the method treats it like any view.
                    // The two "ContractOrder." keys return classes directly under
                    // Forms.ContractOrder.
                    type = typeof(Forms.SalesOrder.SalesOrder.SalesOrderQuoteView);
                    break;

                case "SalesOrder.SalesOrderQuoteDetails":
                    type = typeof(Forms.SalesOrder.SalesOrder.SalesOrderQuoteDetailDialog);
                    break;

                case "SalesOrder.AfterSalesOrderQuotes":
                    type = typeof(Forms.SalesOrder.SalesOrder.AfterSalesOrderQuotesView);
                    break;

                case "SalesOrder.AfterSalesOrderQuotesHistory":
                    type = typeof(Forms.SalesOrder.SalesOrder.AfterSalesOrderQuotesHistoryView);
                    break;

                case "ContractOrder.ContractOrderQuotes":
                    type = typeof(Forms.ContractOrder.ContractOrderQuotesView);
                    break;

                case "ContractOrder.ContractOrderQuotesHistory":
                    type = typeof(Forms.ContractOrder.ContractOrderQuotesHistoryView);
                    break;
                #endregion

                #region 自动订单导入
                case "SplitOrder.AutomaticImportOrders":
                    type = typeof(Forms.SplitOrder.AutomaticImportOrders.AutomaticImportOrderView);
                    break;

                #endregion 自动订单导入

                #region 开料机设置
                case "Optimization.SplitSawSettings":
                    // This is the Optimization-side SplitSawSettingView, a different class from
                    // the one returned for "ProductionScheduling.SplitSawSettings" at the top. The
                    // queue, history and browse classes share this SplitSaw namespace.
                    type = typeof(Forms.Optimization.SplitSaw.SplitSawSettingView);
                    break;

                case "Optimization.SplitSawQueues":
                    type = typeof(Forms.Optimization.SplitSaw.SplitSawQueueView);
                    break;

                case "Optimization.SplitSawHistories":
                    type = typeof(Forms.Optimization.SplitSaw.SplitSawHistoryView);
                    break;

                case "Optimization.SplitSawResultBrowses":
                    type = typeof(Forms.Optimization.SplitSaw.SplitSawResultBrowsesView);
                    break;
                #endregion 开料机设置

                #region 报表传输
                case "Reports.AutoReportOutput":
                    type = typeof(Forms.Report.AutoReportOutput.AutoReportOutputView);
                    break;

                #endregion 报表传输

                #region 多任务一排
                case "Optimization.CsvMultitaskOptimizations":
                    // The two keys are capitalised differently, "CsvMultitaskOptimizations" and
                    // "CsvMultiTaskOptimizationHistories". Matching is case-sensitive, so each
                    // must arrive exactly so; for example "Optimization.CsvMultiTaskOptimizations"
                    // returns null.
                    type = typeof(Forms.Optimization.CsvMultitaskOptimizations.CsvMultitaskOptimizationsView);
                    break;

                case "Optimization.CsvMultiTaskOptimizationHistories":
                    type = typeof(Forms.Optimization.CsvMultiTaskOptimizationHistory.CsvMultiTaskOptimizationHistoryView);
                    break;

                #endregion 多任务一排

                #region 包装分拣系统
                case "Package.PackagingSorting":
                    type = typeof(Forms.Package.PackageingSorting.PackagingSorting);
                    break;

                #endregion 包装分拣系统

                case "Optimization.CsvOptimizeLogs":
                    type = typeof(Forms.Optimization.CsvOptimizeLogs.CsvOptimizeLogView);
                    break;

                case "SplitOrder.OrderDataBackups":
                    type = typeof(Forms.SplitOrder.OrderDataBackupsView);
                    break;

                case "SplitOrder.JsonCheckQueues":
                    type = typeof(Forms.SplitOrder.JsonCheckQueue.JsonCheckQueueView);
                    break;

                case "JsonCheck.JsonCheckResultQuery":
                    // This JsonCheck key returns its own JsonCheckResultView. The four other
                    // "JsonCheck." keys in this switch are among those that share WebEmbeddedView.
                    type = typeof(Forms.JsonCheck.JsonCheckResultView);
                    break;

                #region 填充优化

                case "Optimization.WorkPieceFillRecords":
                    // The WorkPieceFill keys here return classes from
                    // Forms.WorkShop.WorkPieceFills under "Optimization." keys, and each case
                    // writes the full path. The strip-fill keys below return classes from
                    // Forms.WorkShop.StripFills.
                    type = typeof(Forms.WorkShop.WorkPieceFills.WorkPieceFillRecordView);
                    break;
                // 手动填充
                case "Optimization.WorkPieceFills":
                    type = typeof(Forms.WorkShop.WorkPieceFills.WorkPieceFillView);
                    break;

                case "Optimization.WorkPieceFillSettings":
                    type = typeof(Forms.WorkShop.WorkPieceFills.WorkPieceFillSettingView);
                    break;

                case "Optimization.StripMaterialFillSettings":
                    type = typeof(Forms.WorkShop.WorkPieceFills.StripMaterialFillSettingView);
                    break;

                case "Optimization.StripFills":
                    type = typeof(Forms.WorkShop.StripFills.StripFillView);
                    break;

                case "Optimization.StripFillRecords":
                    type = typeof(Forms.WorkShop.StripFills.StripFillRecordView);
                    break;

                case "Package.ScanForAutoOptimizationPackaging":
                    // A "Package." key placed at the end of the fill region. Its class lives under
                    // Forms.Package.ScanForAutoOptimizationPackaging.
                    type = typeof(Forms.Package.ScanForAutoOptimizationPackaging.ScanForAutoOptimizationPackagingView);
                    break;

                    #endregion 填充优化

                #region 判价管理 和 历史判价管理 从页面tab切换
                case "QuoteType.MyQuoteAudits":
                    // Both quote-audit keys return classes from Forms.QuoteType.QuoteAudit.
                    // "QuoteType.QuoteAudits" and "QuoteType.QuoteAuditLogs" in the second 报价型
                    // region return two more classes from that namespace.
                    type = typeof(Forms.QuoteType.QuoteAudit.MyQuoteAuditsView);
                    break;

                case "QuoteType.QuoteAuditHistorys":
                    type = typeof(Forms.QuoteType.QuoteAudit.QuoteAuditHistoryView);
                    break;
                #endregion 判价管理 和 历史判价管理

                #region 已报价
                case "SalesOrder.SalesOrderQuotesHistory":
                    type = typeof(Forms.SalesOrder.SalesOrder.SalesOrderQuotesHistoryView);
                    break;
                #endregion

                case "SplitOrder.Basic.OrderItemDetailInfoMappings":
                    type = typeof(Forms.SplitOrder.OrderItemDetailInfoMappings.OrderItemDetailInfoMappingView);
                    break;

                #region 报价型

                case "QuoteType.QuoteSettings":
                    // This second 报价型 region adds to the first. Settings and group names have
                    // their own namespaces (QuoteSetting, QuoteGroup), while audits and audit logs
                    // join the QuoteAudit namespace.
                    type = typeof(Forms.QuoteType.QuoteSetting.QuoteSettingView);
                    break;

                case "QuoteType.QuoteAudits":
                    type = typeof(Forms.QuoteType.QuoteAudit.QuoteAuditsView);
                    break;

                case "QuoteType.QuoteAuditLogs":
                    type = typeof(Forms.QuoteType.QuoteAudit.QuoteAuditLogsView);
                    break;

                case "QuoteType.QuoteTypeGroupNames":
                    type = typeof(Forms.QuoteType.QuoteGroup.QuoteGroupView);
                    break;

                #endregion 报价型

                #region 包装优化

                case "Optimization.OptimizationFillResultCompare":
                    // The fill-result compare class has no View suffix and, like
                    // WorkPieceFillTaskView below, lives under
                    // Forms.Optimization.WorkPieceFillTask, not under Forms.WorkShop.
                    type = typeof(Forms.Optimization.WorkPieceFillTask.OptimizationFillResultCompare);
                    break;
                case "Optimization.WorkPieceFillTask":
                    type = typeof(Forms.Optimization.WorkPieceFillTask.WorkPieceFillTaskView);
                    break;

                #endregion 包装优化

                #region UPI规则设置
                case "BasicSetup.UPIRules":
                    type = typeof(Forms.BasicSetup.UPIRulesView);
                    break;
                #endregion 

                #region 大型成套 新独立窗体
                case "Optimization.FillOptimizationSettings":
                    // The FillOptimization namespace supplies settings, queues and logs here, plus
                    // FillOptimizationDataSheetSettingView for
                    // "Optimization.FillOptimizationDataSheetSettings" later.
                    type = typeof(Forms.Optimization.FillOptimization.FillOptimizationSettingsView);
                    break;

                case "Optimization.FillOptimizationQueues":
                    type = typeof(Forms.Optimization.FillOptimization.FillOptimizationQueuesView);
                    break;

                case "Optimization.FillOptimizationLogs":
                    type = typeof(Forms.Optimization.FillOptimization.FillOptimizationLogsView);
                    break;

                // 标准件
                case "SplitOrder.StandardPartSettings":
                    // StandardPartSettingView comes from the same Forms.SplitOrder.StandardPart
                    // namespace as StandardPartView, which is returned for
                    // "SplitOrder.StandardParts".
                    type = typeof(Forms.SplitOrder.StandardPart.StandardPartSettingView);
                    break;

                #endregion 大型成套 新独立窗体

                // 大型引擎的虚拟库收集模块
                // 虚拟库设置
                case "Optimization.VirtualStorgeStackSetting":
                    // Comes from the ElneLio namespace imported at the top, not
                    // from the Forms tree; removing that using breaks this case and the next one.
                    type = typeof(VirtualStorageSettingForm);
                    break;

                // 虚拟库生成
                case "Optimization.VirtualStorgeStackDataBuild":
                    type = typeof(VirtualStorageBuildForm);
                    break;

                case "Optimization.VirtualStorgeStackAndStripFillSetting":
                    // The three "VirtualStorgeStackAndStripFill" keys share the
                    // TSVirtualStorageStripFill namespace. The keys spell "Storge" and the classes
                    // "Storage"; only the key text is compared.
                    type = typeof(Forms.Optimization.TSVirtualStorageStripFill.TSVirtualStorageStripFillSettingView);
                    break;

                case "Optimization.VirtualStorgeStackAndStripFillQueue":
                    type = typeof(Forms.Optimization.TSVirtualStorageStripFill.TSVirtualStorageStripFillView);
                    break;

                case "Optimization.VirtualStorgeStackAndStripFillRecord":
                    type = typeof(Forms.Optimization.TSVirtualStorageStripFill.TSVirtualStorageStripFillLogView);
                    break;

                #region 自动物料管控

                // 自动物料管控规则设置
                case "SplitOrder.IXDataSyncRuleConfigs":
                    // Both IXDataSync keys start with "SplitOrder.", but the rule-config class
                    // lives under Forms.ImportOrders.IXDataSyncMaterialsImport, while the import
                    // class lives under Forms.SplitOrder.IXDataSyncMaterialsImport. The two
                    // namespaces share their last segment only.
                    type = typeof(Forms.ImportOrders.IXDataSyncMaterialsImport.IXDataSyncRuleConfigView);
                    break;

                case "SplitOrder.IXDataSyncMaterialsImports":
                    type = typeof(Forms.SplitOrder.IXDataSyncMaterialsImport.IXDataSyncMaterialsImportView);
                    break;

                case "BasicSetup.IXExcelTemplates":
                    type = typeof(Forms.BasicSetup.IXExcelTemplate.IXExcelTemplateSettingView);
                    break;

                #endregion 自动物料管控

                #region 采购订单管理

                // 原材料维护
                case "Warehouse.RawMaterials":
                    // This purchasing region also holds "SplitOrder.SplitOrderAssigns" and
                    // "WorkShop.ProductionBatchSurplusMaterial", each returning a class from its
                    // own area.
                    type = typeof(Forms.Warehouse.RawMaterial.RawMaterialView);
                    break;

                case "Warehouse.StocksForewarn":
                    // The Stock namespace supplies StockView for "Warehouse.Stocks", this forewarn
                    // class, and InventoryPreviewView for "Warehouse.InventoryPreview".
                    type = typeof(Forms.Warehouse.Stock.StocksForewarnView);
                    break;

                // 订单分拣到库位
                case "SplitOrder.SplitOrderAssigns":
                    type = typeof(Forms.SplitOrder.SplitOrderAssigns.SplitOrderAssignView);
                    break;

                case "Warehouse.PurchaseRequestionOrders":
                    // "Warehouse.PurchaseRequestionOrders" and the later
                    // "Warehouse.OrderPurchaseRequestionOrders" are distinct keys. Each returns
                    // its own class from its own namespace.
                    type = typeof(Forms.Warehouse.PurchaseRequestionOrder.PurchaseRequestionOrderView);
                    break;

                // 生产批次余料
                case "WorkShop.ProductionBatchSurplusMaterial":
                    type = typeof(Forms.WorkShop.ProductionBatchSurplusMaterial.ProductionBatchSurplusMaterialView);
                    break;

                case "Warehouse.PurchaseOrders":
                    // The purchase order, history and type classes sit directly under
                    // Forms.Warehouse, not in sub-namespaces.
                    type = typeof(Forms.Warehouse.PurchaseOrderView);
                    break;

                case "Warehouse.PurchaseOrderHistory":
                    type = typeof(Forms.Warehouse.PurchaseOrderHistoryView);
                    break;

                case "Warehouse.PurchaseOrderTypes":
                    type = typeof(Forms.Warehouse.PurchaseOrderTypeView);
                    break;

                #endregion 采购订单管理

                #region 数据中心
                case "SplitOrder.DatabaseSyncPublishes":
                    // "SplitOrder.DatabaseSyncPublishes" returns DataBaseSynchronizationView.
                    // "SplitOrder.DataSynchronizations" earlier returns DataSynchronizationView.
                    // These are two different classes in Forms.SplitOrder.
                    type = typeof(Forms.SplitOrder.DataBaseSynchronizationView);
                    break;

                case "SplitOrder.Knives":
                    type = typeof(Forms.SplitOrder.Knifes.KnifeView);
                    break;

                case "SplitOrder.DallerelSplitOrderDistribute":
                    type = typeof(Forms.SplitOrder.DALLEREL.DallerelOrderDistributeView);
                    break;

                #endregion 数据中心

                #region 新增
                // 大型成套QC确认
                case "WorkShop.QCScan":
                    // As with other scan forms, the namespace and the class are both called
                    // QCScan, so the full path is needed. "WorkShop.QualityControlView" later
                    // returns a separate class.
                    type = typeof(Forms.WorkShop.QCScan.QCScan);
                    break;

                case "WorkShop.SawNeuInformations":
                    type = typeof(Forms.WorkShop.SawNeuInformation.SawNeuInformationView);
                    break;

                case "WorkShop.SawTrackings":
                    type = typeof(Forms.WorkShop.SawTrackings.SawTrackingView);
                    break;

                case "CustomizeProject.BomDataSetting":
                    // Most "CustomizeProject." keys return classes from one shared sub-namespace.
                    // "CustomizeProject.ExcelGenerateEdgeProgram" returns a class from a namespace
                    // of its own.
                    type = typeof(Forms.CustomizeProject.Lanlevik.BOMDataSettingView);
                    break;

                case "WorkShop.BatchPrints":
                    type = typeof(Forms.WorkShop.BatchPrintsView);
                    break;

                case "Optimization.FillOptimizationDataSheetSettings":
                    type = typeof(Forms.Optimization.FillOptimization.FillOptimizationDataSheetSettingView);
                    break;

                case "CustomizeProject.OptimizProce":
                    type = typeof(Forms.CustomizeProject.Lanlevik.OptimizProceView);
                    break;

                case "CustomizeProject.ExcelGenerateEdgeProgram":
                    type = typeof(Forms.CustomizeProject.ExcelGenerateEdgeProgram.ExcelGenerateEdgeProgramView);
                    break;

                case "CustomizeProject.UserOptimize":
                    // "UserOptimize", "UserOptimizeLog", "UserOptimizeQueues" and
                    // "UserOptimizResult" are matched exactly as written, so
                    // "CustomizeProject.UserOptimizeResult" returns null.
                    type = typeof(Forms.CustomizeProject.Lanlevik.UserOptimizeView);
                    break;

                case "CustomizeProject.UserOptimizeLog":
                    type = typeof(Forms.CustomizeProject.Lanlevik.UserOptimizeLogView);
                    break;

                case "EngineeringOrder.EngineerHoleBitmapPreview":
                    type = typeof(Forms.EngineeringOrder.EngineerHoleBitmapPreview.EngineerHoleBitmapPreviewView);
                    break;

                case "EngineeringOrder.EngineerAbnormalParts":
                    type = typeof(Forms.EngineeringOrder.EngineerAbnormalParts.EngineerAbnormalPartsView);
                    break;

                case "EngineeringOrder.EngineerProductionBatchSurplusMaterial":
                    type = typeof(Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial.EngineerProductionBatchSurplusMaterialView);
                    break;

                case "CustomizeProject.UserOptimizResult":
                    type = typeof(Forms.CustomizeProject.Lanlevik.UserOptimizResultView);
                    break;

                case "CustomizeProject.BomSynchronization":
                    type = typeof(Forms.CustomizeProject.Lanlevik.BomSynchronizationView);
                    break;

                case "Catalog.Catalogs":
                    // The "Catalog." keys return classes from Forms.CatalogManagentment, except
                    // "Catalog.CatalogProductPartPackages", which returns a class under
                    // Forms.WorkShop.
                    type = typeof(Forms.CatalogManagentment.Catalogs.CatalogInfoView);
                    break;

                case "Optimization.SawOffcutConverts":
                    type = typeof(Forms.Optimization.SawOffcutConverts.SawOffcutConvertsView);
                    break;

                case "CustomizeProject.UserOptimizeQueues":
                    type = typeof(Forms.CustomizeProject.Lanlevik.UserOptimizeQueuesView);
                    break;

                case "Reports.ReportStatisticsCenter":
                    type = typeof(Forms.Report.ReportStatisticsCenter.ReportStatisticsCenterView);
                    break;

                case "Machine.MachineCollections":
                    // The "Machine." key returns a class from
                    // Forms.ProductionScheduling.EquipmentFeedback.
                    type = typeof(Forms.ProductionScheduling.EquipmentFeedback.MachineCollectionsView);
                    break;

                case "Package.Basic.PackageWarehouseQuerys":
                    type = typeof(Forms.Package.Packages.PackageWarehouseQueryView);
                    break;

                case "QuoteType.CrmQuoteProjects":
                    type = typeof(Forms.QuoteType.CrmQuoteProject.CrmQuoteProjectView);
                    break;

                case "Warehouse.InventoryPreview":
                    type = typeof(Forms.Warehouse.Stock.InventoryPreviewView);
                    break;
                #endregion

                // 新旧引擎切换 | 优化 =====================================
                // 排程调度分配模块
                case "Optimization.OptimizeEngineAllocation":
                    // OptimizeEngineAllocationView is also returned for
                    // "Optimization.OptimizeEngineTaskLog" further down, so two menus open this
                    // one class.
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeEngineAllocationView);
                    break;

                case "Optimization.OptimizeEngineBoardWarehouse":
                case "Optimization.OptimizeEngineBoardSetup":
                    // Two labels share this assignment. Both the board-warehouse and board-setup
                    // keys return OptimizeEngineBoardWarehouseView.
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeEngineBoardWarehouseView);
                    break;

                // 功能页面
                case "Optimization.OptimizeEngineQueues":
                    // OptimizeEngineQueueView is also returned for
                    // "Optimization.OptimizeEngineQueueLog", so the queue menu and the queue-log
                    // menu open the same class.
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeEngineQueueView);
                    break;

                #region 入库管理

                // 其他入库
                case "Warehouse.OtherInBoundOrders":
                    // "Warehouse.OtherInBoundOrders" returns InBoundOrderView, and
                    // "Warehouse.PurchaseInBoundOrders" returns PurchaseInBoundOrderView. This
                    // region also holds "Optimization.OffcutInventory".
                    type = typeof(Forms.Warehouse.InBoundOrderView);
                    break;

                // 采购入库
                case "Warehouse.PurchaseInBoundOrders":
                    type = typeof(Forms.Warehouse.PurchaseInBoundOrderView);
                    break;

                // 入库管理
                case "Warehouse.InBoundOrderScans":
                    type = typeof(Forms.Warehouse.InBoundOrderScanView);
                    break;

                // 物料申领单
                case "Warehouse.MaterialRequisitionOrders":
                    type = typeof(Forms.Warehouse.MaterialRequisitionOrder.MaterialRequisitionOrderView);
                    break;

                // 板件优化余料料区
                case "Optimization.OffcutInventory":
                    type = typeof(Forms.Optimization.OffcutInventory.OffcutInventoryView);
                    break;
                #endregion

                #region 出库管理

                // 出库管理
                case "Warehouse.MaterialRequisitionOutBoundOrders":
                    type = typeof(Forms.Warehouse.OutboundOrder.MaterialRequisitionOutBoundOrderView);
                    // The requisition out-bound class sits in Forms.Warehouse.OutboundOrder, while
                    // the out-bound scan class is directly under Forms.Warehouse.
                    break;

                // 出库扫描
                case "Warehouse.OutBoundOrderScans":
                    type = typeof(Forms.Warehouse.OutBoundOrderScanView);
                    break;

                case "Warehouse.InBoundInfo":
                    // The in-bound and out-bound detail keys share the OutOrInBoundDetail
                    // namespace.
                    type = typeof(Forms.Warehouse.OutOrInBoundDetail.InBoundInfoView);
                    break;

                case "Warehouse.OutBoundInfo":
                    type = typeof(Forms.Warehouse.OutOrInBoundDetail.OutBoundInfoView);
                    break;
                #endregion

                case "QuoteType.MarketingRebateSettingView":
                    // The "QuoteType.Marketing…" keys end in "View" and return classes from
                    // Forms.Marketing. This one returns MarketingOrderRebateView, whose name
                    // differs from its key's MarketingRebateSetting wording.
                    type = typeof(Forms.Marketing.MarketingOrderRebate.MarketingOrderRebateView);
                    break;

                case "QuoteType.MarketingCalcQueuesView":
                    type = typeof(Forms.Marketing.MarketingCalcQueue.MarketingCalcQueuesView);
                    break;

                case "Shipment.DispatchVehicles":
                    type = typeof(Forms.Shipment.DispatchVehicles.DispatchVehicleView);
                    break;

                case "Shipment.DispatchAssigns":
                    type = typeof(Forms.Shipment.DispatchAssigns.DispatchAssignsView);
                    break;

                #region 处理订单采购申请订单
                case "Warehouse.OrderPurchaseRequestionOrders":
                    // This region runs on to the end of the tray-delivery keys and mixes
                    // Warehouse, WorkShop, SplitOrder, Optimization, Catalog, QuoteType, Package,
                    // SalesOrder and Shipment keys.
                    type = typeof(Forms.Warehouse.OrderPurchaseRequestionOrder.OrderPurchaseRequestionOrderView);
                    break;

                case "Warehouse.DepartmentSettings":
                    type = typeof(Forms.Warehouse.DepartmentSettings.DepartmentSettingsView);
                    break;

                case "Warehouse.ReturnOrders":
                    type = typeof(Forms.Warehouse.ReturnOrderView);
                    break;

                case "WorkShop.DocumentManagements":
                    type = typeof(Forms.WorkShop.DocumentManagementView);
                    break;

                case "SplitOrder.CamPostQueues":
                    type = typeof(Forms.SplitOrder.CamPostQueues.CamPostQueueView);
                    break;

                case "Optimization.OptimizeEngineWorkStation":
                    // "Optimization.OptimizeEngineWorkStation" returns EngineOptimizeSettingView;
                    // the class name does not carry the WorkStation wording.
                    type = typeof(Forms.Optimization.OptimizeEngine.EngineOptimizeSettingView);
                    break;

                case "Optimization.OptimizeEngineParameterSetup":
                    // New EngineOptimizeRuleSetting
                    type = typeof(Forms.Optimization.OptimizeEngine.MultiParameterSetting);
                    break;

                case "Optimization.OptimizeEngineQueueLog":
                    // The same class as "Optimization.OptimizeEngineQueues"; both keys give
                    // OptimizeEngineQueueView.
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeEngineQueueView);
                    break;

                case "Optimization.OptimizeEngineTaskLog":
                    // The same class as "Optimization.OptimizeEngineAllocation"; both keys give
                    // OptimizeEngineAllocationView.
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeEngineAllocationView);
                    break;

                // 配送点货区管理
                case "Warehouse.TrackLineSettings":
                    type = typeof(Forms.Warehouse.TrackLine.TrackLineSettingsView);
                    break;

                // 工单管理
                case "WorkShop.WorkOrderAllocations":
                    type = typeof(Forms.WorkShop.WorkOrderAllocationView);
                    break;

                // 我的工位工单
                case "WorkShop.MyWorkOrders":
                    type = typeof(Forms.WorkShop.MyWorkOrderView);
                    break;

                case "Catalog.Basic.CatalogOrderSettings":
                    type = typeof(Forms.CatalogManagentment.Setting.CatalogProductOrderSettingView);
                    break;

                case "QuoteType.QuoteQueueView":
                    type = typeof(Forms.QuoteType.QuoteQueue.QuoteQueueView);
                    break;

                case "QuoteType.QuoteQueueLogView":
                    type = typeof(Forms.QuoteType.QuoteQueue.QuoteQueueLogView);
                    break;

                case "WorkShop.QualityControlView":
                    type = typeof(Forms.WorkShop.QualityControlView);
                    break;

                case "Optimization.OptimizeDataClear":
                    // "Optimization.OptimizeDataClear" returns OptimizeDataMaintenanceView.
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeDataMaintenanceView);
                    break;

                case "Package.TrayInBound":
                    type = typeof(Forms.Package.TrayInBoundView);
                    break;

                case "Catalog.CatalogAbnormals":
                    type = typeof(Forms.CatalogManagentment.CatalogAbnormals.CatalogAbnormalView);
                    break;

                case "Optimization.OptimizeInternalTestingTool":
                    // This class has no View suffix; it is returned like any other type.
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeInternalTestingTool);
                    break;

                case "Catalog.CatalogProductPartPackages":
                    type = typeof(Forms.WorkShop.CatalogProductPartPackage.CatalogProductPartPackageView);
                    break;

                case "Package.StandardProductPackage":
                    type = typeof(Forms.Package.StandardOrderPackageScan.StandardProductPackageView);
                    break;

                case "SalesOrder.CustomerStatements":
                    type = typeof(Forms.SalesOrder.CustomerStatementView);
                    break;

                case "Optimization.OptimizeEngineAllocationSetting":
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeEngineAllocationSettingView);
                    break;

                case "QuoteType.MarketingDiscountView":
                    type = typeof(Forms.Marketing.MarketingDiscount.MarketingDiscountView);
                    break;

                case "SplitOrder.PXMUpdateQueues":
                    type = typeof(Forms.SplitOrder.PXMUpdateQueues.PXMUpdateQueueView);
                    break;
                case "Optimization.FillSetting":
                    // "Optimization.FillSetting" returns OptimizeFillSettingView from the
                    // OptimizeEngine namespace, not from FillOptimization.
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeFillSettingView);
                    break;
                case "QuoteType.MarketingOrderRebateQueryView":
                    type = typeof(Forms.Marketing.MarketingOrderRebateQuery.MarketingOrderRebateQueryView);
                    break;
                case "QuoteType.MarketingOrderRebateHistoryView":
                    type = typeof(Forms.Marketing.MarketingOrderRebateHistory.MarketingOrderRebateHistoryView);
                    break;
                case "Optimization.OptimizeEngineApsParameterSetup":
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeEngineApsParameterSetupView);
                    break;
                case "Optimization.OptimizeImportWorkpieceListParameters":
                    // 导入文件设置
                    type = typeof(Forms.Optimization.ImportFileSetting.EngineImportFileSettingView);
                    break;

                case "Optimization.OptimizeEngineInformationBar":
                    // 排版监控
                    type = typeof(Forms.ProductionScheduling.InformationBar.InformationBarView);
                    break;

                case "Optimization.OptimizeDataTableOutput":
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeDataTableOutputView);
                    break;

                case "Package.TrayDataSend":
                    // The two tray-data keys start with "Package." but return classes from
                    // Forms.TrayDataSend.
                    type = typeof(Forms.TrayDataSend.TrayDataSendView);
                    break;

                case "Package.TrayDataSendHistory":
                    type = typeof(Forms.TrayDataSend.TrayDataSendHistoryView);
                    break;

                case "Shipment.TrayDeliveryPlans":
                    // Here the key and class names diverge. "Shipment.TrayDeliveryPlans" returns
                    // CatalogOrderPackageView, while "Shipment.TrayDeliveryPlanAudits" returns
                    // TrayDeliveryPlanView, so look these up by key.
                    type = typeof(Forms.Shipment.CatalogOrderPackageView);
                    break;

                case "Shipment.TrayDeliveryPlanAudits":
                    type = typeof(Forms.Shipment.TrayDeliveryPlanView);
                    break;
                #endregion

                #region 新标准产品

                // 板块型产品基础数据
                case "StandardOrder.ProductBasicDatas":
                    // The "StandardOrder." keys in this region return classes from
                    // Forms.StandardOrder or from its BasicSetting and SchedulingManagement
                    // sub-namespaces. The comment above each case gives its menu title.
                    type = typeof(Forms.StandardOrder.StandardProductProcessDatagView);
                    break;

                // 工厂
                case "StandardOrder.StandardOrderFactories":
                    type = typeof(Forms.StandardOrder.BasicSetting.FactoriesView);
                    break;

                // 产品量化数据
                case "StandardOrder.ProductQuantitativeDatas":
                    type = typeof(Forms.StandardOrder.ProductQuantitativeDataView);
                    break;

                // 时长系数生成
                case "StandardOrder.SWExcelTemplates":
                    type = typeof(Forms.StandardOrder.SWExcelTemplateView);
                    break;

                // 车间
                case "StandardOrder.StandardOrderWorkShops":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderWorkShopView);
                    break;

                // 工序
                case "StandardOrder.StandardOrderOperations":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderOperationView);
                    break;

                // 设备
                case "StandardOrder.StandardOrderMachines":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderMachineView);
                    break;

                // 机组
                case "StandardOrder.StandardOrderUnits":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderUnitView);
                    break;

                // 质检类型
                case "StandardOrder.StandardOrderQualityTypes":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderQualityTypeView);
                    break;

                // 异形件
                case "StandardOrder.StandardOrderAbnormalParts":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderAbnormalPartView);
                    break;

                // 员工
                case "StandardOrder.StandardOrderEmployees":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderEmployeeView);
                    break;

                // 设备人员组
                case "StandardOrder.StandardOrderMachineEmployees":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderMachineEmployeeView);
                    break;

                // 工厂日历
                case "StandardOrder.StandardOrderCalendars":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderCalendarView);
                    break;

                // 员工日历
                case "StandardOrder.StandardOrderEmployeeCalendars":
                    type = typeof(Forms.StandardOrder.BasicSetting.StandardOrderEmployeeCalendarView);
                    break;

                // 订单甘特图
                case "StandardOrder.SchedulingManagement.OrderGantts":
                    // This three-segment key matches only as the whole string
                    // "StandardOrder.SchedulingManagement.OrderGantts".
                    type = typeof(Forms.StandardOrder.SchedulingManagement.OrderGantt.OrderGanttView);
                    break;

                // 产能安排
                case "StandardOrder.SchedulingManagement.ProductionCapacity":
                    // The ProductionCapacity namespace supplies two classes.
                    // ProductionCapacityDesignView is returned here, and ProductionCapacityView is
                    // returned for "StandardOrder.WorkflowDesigners" below.
                    type = typeof(Forms.StandardOrder.SchedulingManagement.ProductionCapacity.ProductionCapacityDesignView);
                    break;

                // 新工程订单池
                case "StandardOrder.OrderPools":
                    // This class shares its simple name with the one returned for
                    // "EngineeringOrder.EngineerOrderPoolView", but lives under
                    // Forms.StandardOrder.EngineerOrderPool, so the namespace path selects it.
                    type = typeof(Forms.StandardOrder.EngineerOrderPool.EngineerOrderPoolView);
                    break;

                // 产品订单管理
                case "StandardOrder.StandardOrderViews":
                    type = typeof(Forms.StandardOrder.StandardOrderView);
                    break;

                // 流程设计
                case "StandardOrder.WorkflowDesigners":
                    // "StandardOrder.WorkflowDesigners" returns ProductionCapacityView; the class
                    // name carries none of the key's wording.
                    type = typeof(Forms.StandardOrder.SchedulingManagement.ProductionCapacity.ProductionCapacityView);
                    break;

                // 生产批次
                case "StandardOrder.StandardProductionBatches":
                    // The batch and batch-history keys both return classes from the
                    // StandardProductionBatche namespace.
                    type = typeof(Forms.StandardOrder.SchedulingManagement.StandardProductionBatche.StandardProductionBatcheView);
                    break;

                // 生产批次生产状态明细
                case "StandardOrder.StandardProductionBatcheHistory":
                    type = typeof(Forms.StandardOrder.SchedulingManagement.StandardProductionBatche.StandardProductionBatcheHistoryView);
                    break;

                // 工单
                case "StandardOrder.StandardWorkOrders":
                    type = typeof(Forms.StandardOrder.SchedulingManagement.StandardWorkOrders.StandardWorkOrderView);
                    break;

                case "StandardOrder.UserLanguages":
                    type = typeof(Forms.StandardOrder.BasicSetting.UserLanguageView);
                    break;
                #endregion

                // 新旧引擎切换|新模块
                case "Optimization.Docking_Settings":
                    // The underscore is part of the key and must be present, since matching is
                    // exact.
                    type = typeof(Forms.Optimization.OptimizeEngine.DockingSettingsView);
                    break;

                case "Package.PackagingPreAllocatedStorageLocations":
                    type = typeof(Forms.Package.PackagingPreAllocatedStorageLocationView);
                    break;

                // 排产下发
                case "ProductionScheduling.ImportOptimizeData":
                    type = typeof(Forms.ProductionScheduling.ImportOptimizeData.ImportOptimizeDataView);
                    break;

                // 售后发货设置
                case "AfterSales.AfterSalesSettings":
                    // Like the other "AfterSales." keys, the settings key returns a class from
                    // Forms.Shipment.
                    type = typeof(Forms.Shipment.AfterSalesSettingView);
                    break;

                case "Package.PackagingLineMonitoring":
                    type = typeof(Forms.Package.PackagingLineMonitoringJobsView);
                    break;
                // 报废记录
                case "StandardOrder.ScrapLedgers":
                    type = typeof(Forms.StandardOrder.ScrapLedgerView);
                    break;

                case "Optimization.OptimizeEngineApsMaterialParametersSettings":
                    type = typeof(Forms.Optimization.OptimizeEngine.OptimizeEngineApsMaterialParametersSettingsView);
                    break;

                case "StandardOrder.StandardProductDrawings":
                    type = typeof(Forms.StandardOrder.StandardProductDrawingView);
                    break;

                case "StandardOrder.SchedulingManagement.ProductionStatistics":
                    type = typeof(Forms.StandardOrder.SchedulingManagement.ProductionStatistics.ProductionStatisticsView);
                    break;

                // 标品质检
                case "StandardOrder.StandardQualityInspections":
                    type = typeof(Forms.StandardOrder.StandardQualityInspectionView);
                    break;

                case "StandardOrder.StandardQualityInspectionHistory":
                    type = typeof(Forms.StandardOrder.StandardQualityInspectionHistoryView);
                    break;

                // This is the last case. The switch has no default branch, so any key not matched
                // here or above leaves type null, and that null return is the method's only report
                // of an unknown policy.
                case "WorkShop.FileDistributes":
                    type = typeof(Forms.WorkShop.FileDistributeView);
                    break;
            }

            // Single exit point: each break jumps here with type set, and an unmatched key arrives
            // with type still null. For example, "Warehouse.Trays" returns
            // Forms.Warehouse.Tray.TrayView, while "Warehouse.Tray" returns null.
            return type;
        }
    }
}
