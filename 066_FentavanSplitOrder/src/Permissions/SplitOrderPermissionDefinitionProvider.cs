/*
 * Registers the split-order module's permission tree with ABP. Define first creates four groups
 * and hangs top-level permissions on them. It then attaches a page-level permission under each
 * top-level one and action-level permissions (create, edit, start, clear and so on) under each
 * page. Every node pairs a name with a display text from one of two helpers: L reads keys from
 * SplitOrderResource and ML from IntergrationResource. The objects returned at each level are the
 * only link to the next, so a parent must exist before the AddChild calls that use it.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.SplitOrder.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Fentavan.Intergration.Domain.Shared.Localization;
using Volo.Abp.MultiTenancy;
namespace Fentavan.SplitOrder.Permissions;



/// <summary>
/// Permission definition provider for the split-order module; it keeps no fields and does all its
/// work when ABP calls Define while building its permission definitions.
/// </summary>
public class SplitOrderPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// Builds the whole tree in one pass against the context ABP passes in. The permission name
    /// strings are what grants are stored against and what permission checks compare, so renaming
    /// one detaches it from any existing grant and from any check that still uses the old string.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        #region  组类型定义
        // The SplitOrderManage group, despite the variable's name, holds the AutoSplitOrder,
        // ManualImportOrder, AutoImportOrder, SplitOrderDataSync, SplitOrderIXDataSync and
        // SplitOrderDALLEREL top-level permissions created below.
        var requestTeamManageGroup = context.GetGroupOrAdd(
         "SplitOrderManage",
                L("Permission:SplitOrder")
                  );

        // SystemSetting group; it is the parent of the factory, split-order and standard-part
        // setting permissions defined further down.
        var systemSettingGroup = context.GetGroupOrAdd(
            "SystemSetting",
            L("Permission:SystemSetting")
        ); 

        // OrderManage group; its display key is Permission:OrderManager, and in this method it
        // receives only the OrderManagerQuote permission.
        var OrderManageGroup = context.GetGroupOrAdd(
            "OrderManage",
            L("Permission:OrderManager")
        );

        // Reporting group for kanban and report pages; its one top-level permission is created
        // right away so that ReportDesigns can be attached under Report near the end.
        var reportingGroup = context
                .GetGroupOrAdd("KanbanReportManage", L("Permission:KanbanReportManager"));
        // Report is kept in a variable only because ReportDesigns needs it as a parent; no other
        // node hangs from it here.
        var Report = reportingGroup.GetPermissionOrAdd(
                   "Report", L("Permission:Report"));


        #endregion

        #region  大类目定义
        // AutoSplitOrder is the parent of the order queue, order log, workstation queue, queue
        // import settings and JSON check queue pages.
        var AutoSplitOrder = requestTeamManageGroup.GetPermissionOrAdd
        (
            "AutoSplitOrder",
            L("Permission:AutoSplitOrder")
        );
        // ManualImportOrder is the parent of the import orders, orders, order assigns,
        // SplitOrderAssigns and XML import pages.
        var ManualImportOrder = requestTeamManageGroup.GetPermissionOrAdd
        (
            "ManualImportOrder",
            L("Permission:ManualImportOrder")
        );
        // AutoImportOrder is the parent of the import order logs, automatic import, CAM post queue
        // and PXM update queue pages, even though some of their names suggest manual import.
        var AutoImportOrder = requestTeamManageGroup.GetPermissionOrAdd
        (
            "AutoImportOrder",
            L("Permission:AutoImportOrder")
        );
        // SystemFactorySetting is the parent of factories, production solution configs, mat
        // routings and workshops; the workshops section sits much later in the method but still
        // attaches here through this variable.
        var SystemFactorySetting = systemSettingGroup.GetPermissionOrAdd
        (
            "SystemFactorySetting",
            L("Permission:SystemFactorySetting")
        );
        #endregion

        // The variable is called SystemSetting, but the permission name is
        // SystemSplitOrderSetting; grants use the string. It is the parent of ImportOrderSettings
        // and OrderItemDetailInfoMappings.
        var SystemSetting = systemSettingGroup.GetPermissionOrAdd
        (
            "SystemSplitOrderSetting",
            L("Permission:SystemSplitOrderSetting")
        );
        // Display text comes from the Permission:DataSynchronizations key rather than a key
        // matching the name. This node is the parent of DataSynchronizations,
        // DataSynchronizationSettings and the DatabaseSyncPublishes subtree.
        var SplitOrderDataSync = requestTeamManageGroup.GetPermissionOrAdd
        (
            "SplitOrderDataSync",
            L("Permission:DataSynchronizations")
        );

        // Parent of the StandardPartSettings and StandardParts pages.
        var SystemStandardSetting = systemSettingGroup.GetPermissionOrAdd
        (
            "SystemStandardSetting",
            L("Permission:SystemStandardSetting")
        );
        // Parent of the IX rule configuration and IX materials import pages.
        var SplitOrderIXDataSync = requestTeamManageGroup.GetPermissionOrAdd
        (
            "SplitOrderIXDataSync",
            L("Permission:SplitOrderIXDataSync")
        );
        // Parent of the Knives page and the DallerelSplitOrderDistribute page.
        var SplitOrderDALLEREL = requestTeamManageGroup.GetPermissionOrAdd
        (
            "SplitOrderDALLEREL",
            L("Permission:SplitOrderDALLEREL")
        );

        // Named OrderManagerQuote, which is not the variable name; no children are attached, so it
        // is a single on/off grant.
        var OrderQuoteManager = OrderManageGroup.GetPermissionOrAdd
             (
            "OrderManagerQuote",
            L("Permission:OrderQuoteManager")
        );

        #region 生产工厂
        // Pages follow one naming pattern: the page name, then each action as page name plus a dot
        // and the action, e.g. SplitOrder.Basic.Factorys and SplitOrder.Basic.Factorys.Create.
        // Action captions such as Permission:Create are shared by every page, so actions are told
        // apart only by their parent in the tree.
        var Factorys = SystemFactorySetting.AddChild(
            "SplitOrder.Basic.Factorys",
            ML("Menu:Factorys"));
        // Action leaves have no children of their own; each is granted independently by its full
        // name.
        Factorys.AddChild("SplitOrder.Basic.Factorys.Create", L("Permission:Create"));
        Factorys.AddChild("SplitOrder.Basic.Factorys.Edit", L("Permission:Edit"));
        Factorys.AddChild("SplitOrder.Basic.Factorys.Delete", L("Permission:Delete"));
        #endregion
        #region 生产方案配置
        // Seven children: Create, Edit and Delete act on the header, and the three Detail variants
        // act on detail rows. ProductionSolutionConfigRules is a separate grant for the rule
        // screen.
        var ProductionSolutionConfigs = SystemFactorySetting.AddChild(
             "SplitOrder.Basic.ProductionSolutionConfigs",
             ML("Menu:ProductionSolutionConfigs"));
        ProductionSolutionConfigs.AddChild("SplitOrder.Basic.ProductionSolutionConfigs.Create", L("Permission:Create"));
        ProductionSolutionConfigs.AddChild("SplitOrder.Basic.ProductionSolutionConfigs.Edit", L("Permission:Edit"));
        ProductionSolutionConfigs.AddChild("SplitOrder.Basic.ProductionSolutionConfigs.Delete", L("Permission:Delete"));
        ProductionSolutionConfigs.AddChild("SplitOrder.Basic.ProductionSolutionConfigs.CreateDetail", L("Permission:CreateDetail"));
        ProductionSolutionConfigs.AddChild("SplitOrder.Basic.ProductionSolutionConfigs.EditDetail", L("Permission:EditDetail"));
        ProductionSolutionConfigs.AddChild("SplitOrder.Basic.ProductionSolutionConfigs.DeleteDetail", L("Permission:DeleteDetail"));
        ProductionSolutionConfigs.AddChild("SplitOrder.Basic.ProductionSolutionConfigs.ProductionSolutionConfigRules", L("Permission:ProductionSolutionConfigRules"));
        #endregion
        #region 工艺路线
        // Unlike most sibling pages, the caption comes from L, so the key Permission:MatRoutings
        // must exist in SplitOrderResource rather than the integration resource.
        var MatRoutings = SystemFactorySetting.AddChild(
             "SplitOrder.Basic.MatRoutings",
             L("Permission:MatRoutings"));
        MatRoutings.AddChild("SplitOrder.Basic.MatRoutings.Create", L("Permission:Create"));
        MatRoutings.AddChild("SplitOrder.Basic.MatRoutings.Edit", L("Permission:Edit"));
        MatRoutings.AddChild("SplitOrder.Basic.MatRoutings.Delete", L("Permission:Delete"));
        #endregion
        #region 订单队列
        // Nine actions. Besides CRUD, Start, Stop, Reset, Clear and Top control the queue itself,
        // so a user may be allowed to view or edit entries without being able to run or reorder
        // the queue.
        var OrderQueues = AutoSplitOrder.AddChild
        (
            "SplitOrder.Basic.OrderQueues",
            ML("Menu:OrderQueues")
        );
        OrderQueues.AddChild("SplitOrder.Basic.OrderQueues.Create", L("Permission:Create"));
        OrderQueues.AddChild("SplitOrder.Basic.OrderQueues.Edit", L("Permission:Edit"));
        OrderQueues.AddChild("SplitOrder.Basic.OrderQueues.Delete", L("Permission:Delete"));
        OrderQueues.AddChild("SplitOrder.Basic.OrderQueues.Clear", L("Permission:Clear"));
        OrderQueues.AddChild("SplitOrder.Basic.OrderQueues.Start", L("Permission:Start"));
        OrderQueues.AddChild("SplitOrder.Basic.OrderQueues.Stop", L("Permission:Stop"));
        OrderQueues.AddChild("SplitOrder.Basic.OrderQueues.Search", L("Permission:Search"));
        OrderQueues.AddChild("SplitOrder.Basic.OrderQueues.Reset", L("Permission:Reset"));
        OrderQueues.AddChild("SplitOrder.Basic.OrderQueues.Top", L("Permission:Top"));
        #endregion

        #region 订单日志
        // Five actions; ReSplit is a separate grant from Edit, so re-running a split can be
        // allowed or denied on its own.
        var OrderLogs = AutoSplitOrder.AddChild
        (
            "SplitOrder.Basic.OrderLogs",
            ML("Menu:OrderLogs")
        );
        OrderLogs.AddChild("SplitOrder.Basic.OrderLogs.Create", L("Permission:Create"));
        OrderLogs.AddChild("SplitOrder.Basic.OrderLogs.Edit", L("Permission:Edit"));
        OrderLogs.AddChild("SplitOrder.Basic.OrderLogs.Delete", L("Permission:Delete"));
        OrderLogs.AddChild("SplitOrder.Basic.OrderLogs.Clear", L("Permission:Clear"));

        OrderLogs.AddChild("SplitOrder.Basic.OrderLogs.ReSplit", L("Permission:ReSplit"));




        #endregion

        #region 导入队列
        // Eleven actions. Import and ImportExcelOrder are distinct names, so permission to import
        // one source does not imply the other.
        var ImportOrders = ManualImportOrder.AddChild
        (
            "SplitOrder.Basic.ImportOrders",
            ML("Menu:ImportOrders")
        );
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.Import", L("Permission:Import"));
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.Delete", L("Permission:Delete"));
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.Edit", L("Permission:Edit"));
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.Clear", L("Permission:Clear"));
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.Filter", L("Permission:Filter"));
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.Preview", L("Permission:Preview"));
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.Print", L("Permission:Print"));
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.Export", L("Permission:Export"));

        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.OpenDwg", L("Permission:OpenDwg"));
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.Search", L("Permission:Search"));
        ImportOrders.AddChild("SplitOrder.Basic.ImportOrders.ImportExcelOrder", L("Permission:ImportExcelOrder"));
        #endregion

        #region 导入队列日志
        // Attached to AutoImportOrder, not ManualImportOrder, although the import orders page
        // itself sits under ManualImportOrder.
        var ImportOrderLogs = AutoImportOrder.AddChild
        (
            "SplitOrder.Basic.ImportOrderLogs",
            ML("Menu:ImportOrderLogs")
        );
        ImportOrderLogs.AddChild("SplitOrder.Basic.ImportOrderLogs.Create", L("Permission:Create"));
        ImportOrderLogs.AddChild("SplitOrder.Basic.ImportOrderLogs.Edit", L("Permission:Edit"));
        ImportOrderLogs.AddChild("SplitOrder.Basic.ImportOrderLogs.Delete", L("Permission:Delete"));
        ImportOrderLogs.AddChild("SplitOrder.Basic.ImportOrderLogs.Search", L("Permission:Search"));
        ImportOrderLogs.AddChild("SplitOrder.Basic.ImportOrderLogs.Filter", L("Permission:Filter"));
        #endregion

        #region 订单
        // Twelve actions. ReportExport and OrdersReportExport are separate names with separate
        // captions, so each export needs its own grant.
        var Orders = ManualImportOrder.AddChild
        (
            "SplitOrder.Basic.Orders",
            ML("Menu:Orders")
        );
        Orders.AddChild("SplitOrder.Basic.Orders.Import", L("Permission:Import"));
        Orders.AddChild("SplitOrder.Basic.Orders.Delete", L("Permission:Delete"));
        Orders.AddChild("SplitOrder.Basic.Orders.Edit", L("Permission:Edit"));
        Orders.AddChild("SplitOrder.Basic.Orders.OpenDwg", L("Permission:OpenDwg"));
        Orders.AddChild("SplitOrder.Basic.Orders.Search", L("Permission:Search"));
        Orders.AddChild("SplitOrder.Basic.Orders.Backup", L("Permission:Backup"));
        Orders.AddChild("SplitOrder.Basic.Orders.Reduction", L("Permission:Reduction"));
        Orders.AddChild("SplitOrder.Basic.Orders.ReportExport", L("Permission:ReportExport"));
        Orders.AddChild("SplitOrder.Basic.Orders.GenerateMPR", L("Permission:GenerateMPR"));
       
        Orders.AddChild("SplitOrder.Basic.Orders.ImportExcelOrder", L("Permission:ImportExcelOrder"));
        Orders.AddChild("SplitOrder.Basic.Orders.OrdersReportExport", L("Permission:OrdersReportExport"));
        Orders.AddChild("SplitOrder.Basic.Orders.UrgentSign", L("Permission:UrgentSign"));
        #endregion

        #region  导单设置
        // The Save action's name carries an extra Basic segment
        // (SplitOrder.Basic.ImportOrderSettings.Basic.Save); any check must use the string exactly
        // as written here.
        var ImportOrderSettings = SystemSetting.AddChild
        (
            "SplitOrder.Basic.ImportOrderSettings",
            ML("Menu:ImportOrderSettings")
        );
        ImportOrderSettings.AddChild("SplitOrder.Basic.ImportOrderSettings.Basic.Save", L("Permission:Save"));
        // Separate grant from Save, captioned by the DisableTenantSettings key.
        ImportOrderSettings.AddChild("SplitOrder.Basic.ImportOrderSettings.DisableTenantSettings", L("Permission:DisableTenantSettings"));
        #endregion

        #region  导单时自动生成需要的字段
        // Page for the fields generated automatically when orders are imported, per the region
        // title; only the three CRUD actions are defined.
        var OrderItemDetailInfoMappings = SystemSetting.AddChild
            (
            "SplitOrder.Basic.OrderItemDetailInfoMappings",
            ML("Menu:OrderItemDetailInfoMappings")
            );
        OrderItemDetailInfoMappings.AddChild("SplitOrder.Basic.OrderItemDetailInfoMappings.Create", L("Permission:Create"));
        OrderItemDetailInfoMappings.AddChild("SplitOrder.Basic.OrderItemDetailInfoMappings.Edit", L("Permission:Edit"));
        OrderItemDetailInfoMappings.AddChild("SplitOrder.Basic.OrderItemDetailInfoMappings.Delete", L("Permission:Delete"));
        #endregion

        #region  订单分配
        // From here on, page names drop the Basic segment (SplitOrder.OrderAssigns rather than
        // SplitOrder.Basic.OrderAssigns), so the prefix cannot be assumed from neighbouring
        // sections. This page carries thirteen actions.
        var OrderAssigns = ManualImportOrder.AddChild(
            "SplitOrder.OrderAssigns",
            ML("Menu:OrderAssigns"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.Create", L("Permission:Create"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.Edit", L("Permission:Edit"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.Delete", L("Permission:Delete"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.CreateDetail", L("Permission:CreateDetail"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.DeleteDetail", L("Permission:DeleteDetail"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.EditDetail", L("Permission:EditDetail"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.Import", L("Permission:Import"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.Preview", L("Permission:Preview"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.Print", L("Permission:Print"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.Clear", L("Permission:Clear"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.OpenDwg", L("Permission:OpenDwg"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.Export", L("Permission:Export"));
        OrderAssigns.AddChild("SplitOrder.OrderAssigns.ReportExport", L("Permission:ReportExport"));
        #endregion

        #region  清洗数据的上传和下载和拆单产物
        // The returned node is not kept, so this permission is a leaf with no actions beneath it;
        // per the region title it covers upload and download of cleaned data and split output.
        ManualImportOrder.AddChild(
          "SplitOrder.SplitOrderAssigns",
          L("Permission:SplitOrderAssigns"));
        #endregion

        #region 导入Xml日志
        // XML import log page with four actions. Apply and Import are separate grants.
        var ImportXmls = ManualImportOrder.AddChild
        (
            "SplitOrder.ImportXmls",
            ML("Menu:ImportXmls")
        );
        ImportXmls.AddChild("SplitOrder.ImportXmls.Apply", L("Permission:Apply"));
        ImportXmls.AddChild("SplitOrder.ImportXmls.Import", L("Permission:Import"));
        ImportXmls.AddChild("SplitOrder.ImportXmls.Clear", L("Permission:Clear"));
        ImportXmls.AddChild("SplitOrder.ImportXmls.Refresh", L("Permission:Refresh"));
        #endregion

        #region  报表设计
        // Hangs under Report in the reporting group. Design and DesignNew are separate from Edit,
        // so opening the designer is granted apart from editing the record.
        var ReportDesigns = Report.AddChild
        (
            "SplitOrder.ReportDesigns",
            ML("Menu:ReportDesigns")
        );
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.Create", L("Permission:Create"));
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.Edit", L("Permission:Edit"));
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.Delete", L("Permission:Delete"));
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.CreateDetail", L("Permission:CreateDetail"));
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.EditDetail", L("Permission:EditDetail"));
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.DeleteDetail", L("Permission:DeleteDetail"));
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.Import", L("Permission:Import"));
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.Export", L("Permission:Export"));
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.Design", L("Permission:Design"));
        ReportDesigns.AddChild("SplitOrder.ReportDesigns.DesignNew", L("Permission:DesignNew"));

        #endregion

        #region 工站队列
        // Only queue-control actions plus Delete and Clear are defined; there is no Create or Edit
        // leaf for workstation queues.
        var OrderWorkStations = AutoSplitOrder.AddChild
        (
            "SplitOrder.OrderWorkStations",
            ML("Menu:OrderWorkStations")
        );
        OrderWorkStations.AddChild("SplitOrder.OrderWorkStations.Start", L("Permission:Start"));
        OrderWorkStations.AddChild("SplitOrder.OrderWorkStations.Stop", L("Permission:Stop"));
        OrderWorkStations.AddChild("SplitOrder.OrderWorkStations.Delete", L("Permission:Delete"));
        OrderWorkStations.AddChild("SplitOrder.OrderWorkStations.Clear", L("Permission:Clear"));
        OrderWorkStations.AddChild("SplitOrder.OrderWorkStations.Top", L("Permission:Top"));
        #endregion

        #region 订单队列导入设置
        // Detail actions here are named DetailCreate, DetailEdit and DetailDelete, the reverse
        // word order of the CreateDetail style used on other pages; checks must match each page's
        // own spelling.
        var OrderQueueImportSettings = AutoSplitOrder.AddChild
        (
            "SplitOrder.OrderQueueImportSettings",
            ML("Menu:OrderQueueImportSettings")
        );
        OrderQueueImportSettings.AddChild("SplitOrder.OrderQueueImportSettings.Create", L("Permission:Create"));
        OrderQueueImportSettings.AddChild("SplitOrder.OrderQueueImportSettings.Edit", L("Permission:Edit"));
        OrderQueueImportSettings.AddChild("SplitOrder.OrderQueueImportSettings.Delete", L("Permission:Delete"));
        OrderQueueImportSettings.AddChild("SplitOrder.OrderQueueImportSettings.DetailDelete", L("Permission:DetailDelete"));
        OrderQueueImportSettings.AddChild("SplitOrder.OrderQueueImportSettings.DetailEdit", L("Permission:DetailEdit"));
        OrderQueueImportSettings.AddChild("SplitOrder.OrderQueueImportSettings.DetailCreate", L("Permission:DetailCreate"));

        #endregion

        #region 车间队列
        // Although defined after unrelated sections, WorkShops attaches to SystemFactorySetting
        // through the variable; placement in the method does not change its parent.
        var WorkShops = SystemFactorySetting.AddChild
        (
            "SplitOrder.WorkShops",
            ML("Menu:WorkShops"));
        WorkShops.AddChild("SplitOrder.WorkShops.Create", L("Permission:Create"));
        WorkShops.AddChild("SplitOrder.WorkShops.Edit", L("Permission:Edit"));
        WorkShops.AddChild("SplitOrder.WorkShops.Delete", L("Permission:Delete"));
        WorkShops.AddChild("SplitOrder.WorkShops.Reload", L("Permission:Reload"));
        #endregion

        #region 数据同步
        // Captions come from DataSynchronization: keys and do not match the action names:
        // SaveConfig shows SaveRelationship, Apply shows Test, and Save shows DataSynchronization.
        // Look these up by name, not by caption.
        var DataSynchronizations = SplitOrderDataSync.AddChild(
            "SplitOrder.DataSynchronizations",
            ML("Menu:DataSynchronizations"));
        // The name ends in SaveConfig while the sibling on the next-but-one line ends in Save;
        // they are two different grants.
        DataSynchronizations.AddChild("SplitOrder.DataSynchronizations.SaveConfig", L("DataSynchronization:SaveRelationship"));
        DataSynchronizations.AddChild("SplitOrder.DataSynchronizations.Apply", L("DataSynchronization:Test"));
        DataSynchronizations.AddChild("SplitOrder.DataSynchronizations.Save", L("DataSynchronization:DataSynchronization"));
        DataSynchronizations.AddChild("SplitOrder.DataSynchronizations.Log", L("DataSynchronization:Log"));
        DataSynchronizations.AddChild("SplitOrder.DataSynchronizations.DataTimingSynchronization", L("DataSynchronization:DataTimingSynchronization"));
        #endregion

        #region 数据同步关系
        // Four actions; Reload is a separate grant from Edit.
        var DataSynchronizationSettings = SplitOrderDataSync.AddChild
        (
            "SplitOrder.DataSynchronizationSettings",
            ML("Menu:DataSynchronizationSettings")
        );
        DataSynchronizationSettings.AddChild("SplitOrder.DataSynchronizationSettings.Create", L("Permission:Create"));
        DataSynchronizationSettings.AddChild("SplitOrder.DataSynchronizationSettings.Edit", L("Permission:Edit"));
        DataSynchronizationSettings.AddChild("SplitOrder.DataSynchronizationSettings.Delete", L("Permission:Delete"));
        DataSynchronizationSettings.AddChild("SplitOrder.DataSynchronizationSettings.Reload", L("Permission:Reload"));

        #endregion

        #region 自动导入队列管理
        // Only Start, Stop and Clear are defined, so viewing is governed by this page node alone.
        var AutomaticImportOrders = AutoImportOrder.AddChild
        (
            "SplitOrder.AutomaticImportOrders",
            ML("Menu:AutomaticImportOrders")
        );
        AutomaticImportOrders.AddChild("SplitOrder.AutomaticImportOrders.Start", L("Permission:Start"));
        AutomaticImportOrders.AddChild("SplitOrder.AutomaticImportOrders.Stop", L("Permission:Stop"));
        AutomaticImportOrders.AddChild("SplitOrder.AutomaticImportOrders.Clear", L("Permission:Clear"));
        #endregion

        #region 订单检测队列管理
        // Beside Start, Stop and Clear, Log is a separate grant for viewing the check log.
        var JsonCheckQueues = AutoSplitOrder.AddChild
        (
            "SplitOrder.JsonCheckQueues",
            ML("Menu:JsonCheckQueues")
        );

        JsonCheckQueues.AddChild("SplitOrder.JsonCheckQueues.Start", L("Permission:Start"));
        JsonCheckQueues.AddChild("SplitOrder.JsonCheckQueues.Stop", L("Permission:Stop"));
        JsonCheckQueues.AddChild("SplitOrder.JsonCheckQueues.Log", L("Permission:Log"));
        JsonCheckQueues.AddChild("SplitOrder.JsonCheckQueues.Clear", L("Permission:Clear"));
        #endregion

        #region 标准零件设置
        // The variable is StandParts but the permission name is SplitOrder.StandardPartSettings;
        // it has a single Edit action.
        var StandParts = SystemStandardSetting.AddChild
            (
            "SplitOrder.StandardPartSettings",
            ML("Menu:StandardPartSettings")
            );
        StandParts.AddChild("SplitOrder.StandardPartSettings.Edit", L("Permission:Edit"));

        #endregion
        #region 标准零件
        // Six actions. ImportOrderItem takes its caption from the StandardPartView key prefix
        // rather than Permission:, which is why it differs from the neighbouring captions.
        var StandardParts = SystemStandardSetting.AddChild
        (
            "SplitOrder.StandardParts",
            ML("Menu:StandardParts")
        );
        StandardParts.AddChild("SplitOrder.StandardParts.Create", L("Permission:Create"));
        StandardParts.AddChild("SplitOrder.StandardParts.Edit", L("Permission:Edit"));
        StandardParts.AddChild("SplitOrder.StandardParts.Delete", L("Permission:Delete"));
        StandardParts.AddChild("SplitOrder.StandardParts.Import", L("Permission:Import"));
        StandardParts.AddChild("SplitOrder.StandardParts.Export", L("Permission:Export"));
        StandardParts.AddChild("SplitOrder.StandardParts.ImportOrderItem", L("StandardPartView:ImportOrderItem"));

        #endregion
        #region IX数据同步
        // Six actions. CleanUp, ExcelImport and ExcelExport are independent of the CRUD grants.
        var IXDataSyncRuleConfigs = SplitOrderIXDataSync.AddChild
                ( //规则配置
                "SplitOrder.IXDataSyncRuleConfigs",
                ML("Menu:IXDataSyncRuleConfigs")
                );
        IXDataSyncRuleConfigs.AddChild("SplitOrder.IXDataSyncRuleConfigs.Create", L("Permission:Create"));
        IXDataSyncRuleConfigs.AddChild("SplitOrder.IXDataSyncRuleConfigs.Edit", L("Permission:Edit"));
        IXDataSyncRuleConfigs.AddChild("SplitOrder.IXDataSyncRuleConfigs.Delete", L("Permission:Delete"));
        IXDataSyncRuleConfigs.AddChild("SplitOrder.IXDataSyncRuleConfigs.CleanUp", L("Permission:CleanUp"));
        IXDataSyncRuleConfigs.AddChild("SplitOrder.IXDataSyncRuleConfigs.ExcelImport", L("Permission:ExcelImport"));
        IXDataSyncRuleConfigs.AddChild("SplitOrder.IXDataSyncRuleConfigs.ExcelExport", L("Permission:ExcelExport"));

        // Materials import control page. Log and DataLog are two distinct grants with different
        // captions, and DatabaseSetting takes its caption from the IXDataSyncMaterialsImport key
        // prefix.
        var IXDataSyncMaterialsImports = SplitOrderIXDataSync.AddChild
            (
            "SplitOrder.IXDataSyncMaterialsImports",
            ML("Menu:IXDataSyncMaterialsImports")
            );
        IXDataSyncMaterialsImports.AddChild("SplitOrder.IXDataSyncMaterialsImports.Start", L("Permission:Start"));
        IXDataSyncMaterialsImports.AddChild("SplitOrder.IXDataSyncMaterialsImports.Stop", L("Permission:Stop"));
        IXDataSyncMaterialsImports.AddChild("SplitOrder.IXDataSyncMaterialsImports.Log", L("Permission:Log"));
        IXDataSyncMaterialsImports.AddChild("SplitOrder.IXDataSyncMaterialsImports.DataLog", L("IXDataSyncMaterialsImport:DataLog"));
        IXDataSyncMaterialsImports.AddChild("SplitOrder.IXDataSyncMaterialsImports.DatabaseSetting", L("IXDataSyncMaterialsImport:DatabaseSetting"));
        #endregion

        #region 数据库推送
        //数据库推送
        var DatabaseSyncPublishes = SplitOrderDataSync.AddChild
                (
                "SplitOrder.DatabaseSyncPublishes", //名称
                ML("Menu:DatabaseSyncPublishes")
                );
        #region iX维护
        // First of five subpages under DatabaseSyncPublishes. Their action names hang directly off
        // SplitOrder.DatabaseSyncPublishes rather than off the subpage name, so the subpage is not
        // visible in the action name.
        var IXWorkstationDatabaseManagement = DatabaseSyncPublishes.AddChild//iX工作站数据库管理
            (
            "SplitOrder.DatabaseSyncPublishes.IXWorkstationDatabaseManagement",
            L("DataSynchronization:IXWorkstationDatabaseManagement")
            );
        IXWorkstationDatabaseManagement.AddChild("SplitOrder.DatabaseSyncPublishes.CreateIXWorkstation", L("Permission:CreateIXWorkstation"));
        // The plain Edit and Delete names under DatabaseSyncPublishes belong to workstation
        // database management; the publishing subpage uses DatabaseEdit and DatabaseDelete, so the
        // two stay separate grants.
        IXWorkstationDatabaseManagement.AddChild("SplitOrder.DatabaseSyncPublishes.Edit", L("Permission:Edit"));
        IXWorkstationDatabaseManagement.AddChild("SplitOrder.DatabaseSyncPublishes.Delete", L("Permission:Delete"));
        #endregion
        #region 数据库推送
        // Publishing subpage. PublicationDatabase is captioned Permission:PublishedData, and
        // TenantsPublishedData is a separate grant for the tenant-scoped publish.
        var DataBasePublishing = DatabaseSyncPublishes.AddChild// 数据库发布
          (
          "SplitOrder.DatabaseSyncPublishes.DataBasePublishing",
          L("DataSynchronization:DataBasePublishing")
          );
        DataBasePublishing.AddChild("SplitOrder.DatabaseSyncPublishes.PublicationDatabase", L("Permission:PublishedData"));
        DataBasePublishing.AddChild("SplitOrder.DatabaseSyncPublishes.TenantsPublishedData", L("Permission:TenantsPublishedData"));
        DataBasePublishing.AddChild("SplitOrder.DatabaseSyncPublishes.DatabaseEdit", L("Permission:Edit"));//编辑
        DataBasePublishing.AddChild("SplitOrder.DatabaseSyncPublishes.DatabaseDelete", L("Permission:Delete"));//删除
        // Separate grant for changing where published databases are stored.
        DataBasePublishing.AddChild("SplitOrder.DatabaseSyncPublishes.DatabaseStoragePath", L("Permission:DatabaseStoragePath"));//数据库存储路径
        #endregion

        #region update
        // Update subpage. Its action names use a lowercase iX prefix
        // (iXWorkstationUpdateDatabase), unlike the uppercase IX used in subpage names; the
        // strings must match exactly.
        var IXWorkstationDataUpdate = DatabaseSyncPublishes.AddChild//ix工作站更新
            (
            "SplitOrder.DatabaseSyncPublishes.IXWorkstationDataUpdate",
            L("DataSynchronization:IXWorkstationDataUpdate")
            );
        IXWorkstationDataUpdate.AddChild("SplitOrder.DatabaseSyncPublishes.iXWorkstationUpdateDatabase", L("Permission:UpdateDatabase"));
        IXWorkstationDataUpdate.AddChild("SplitOrder.DatabaseSyncPublishes.iXWorkstationUpdateLog", L("Permission:UpdateLog"));
        IXWorkstationDataUpdate.AddChild("SplitOrder.DatabaseSyncPublishes.TestiXWorkstationConnected", L("Permission:TestiXWorkstationConnected"));


        // Grouped with the workstation update actions, although the caption key refers to order
        // data cleaning.
        IXWorkstationDataUpdate.AddChild("SplitOrder.DatabaseSyncPublishes.OrderDataCleaning", L("Permission:OrderDataCleaning"));
        #endregion
        #region 规划Link更新下载
        // PlanLink and CAM download subpages share the same captions. Their action names carry
        // PlanLink or CAM prefixes so that, for example, DownloadUpdatezip can be granted for one
        // product without the other.
        var PlanLinkUpdateDownload = DatabaseSyncPublishes.AddChild//规划link更新下载
            (
            "SplitOrder.DatabaseSyncPublishes.PlanLinkUpdateDownload",
            L("DataSynchronization:PlanLinkUpdateDownload")
            );
        PlanLinkUpdateDownload.AddChild("SplitOrder.DatabaseSyncPublishes.PlanLinkDownloadUpdatezip", L("Permission:DownloadUpdatezip"));
        PlanLinkUpdateDownload.AddChild("SplitOrder.DatabaseSyncPublishes.PlanLinkUpdateLog", L("Permission:UpdateLog"));
        PlanLinkUpdateDownload.AddChild("SplitOrder.DatabaseSyncPublishes.PlanLinkTestiXWorkstationConnected", L("Permission:TestiXWorkstationConnected"));
        // Only the PlanLink subpage has a default download path action; the CAM subpage defines no
        // such leaf.
        PlanLinkUpdateDownload.AddChild("SplitOrder.DatabaseSyncPublishes.PlanLinkDefaultDownloadPath", L("Permission:DefaultDownloadPath"));
        #endregion
        #region 更新下载
        // CAM download subpage with three actions; each name is prefixed with CAM to stay distinct
        // from the PlanLink actions.
        var CAMUpdateDownload = DatabaseSyncPublishes.AddChild//cam更新下载
          (
          "SplitOrder.DatabaseSyncPublishes.CAMUpdateDownload",
          L("DataSynchronization:CAMUpdateDownload")
          );
        CAMUpdateDownload.AddChild("SplitOrder.DatabaseSyncPublishes.CAMDownloadUpdatezip", L("Permission:DownloadUpdatezip"));
        CAMUpdateDownload.AddChild("SplitOrder.DatabaseSyncPublishes.CAMUpdateLog", L("Permission:UpdateLog"));
        CAMUpdateDownload.AddChild("SplitOrder.DatabaseSyncPublishes.CAMTestiXWorkstationConnected", L("Permission:TestiXWorkstationConnected"));
        #endregion


        #endregion

        #region 刀具管理
        // Tool management page with four actions, including Import.
        var Knives = SplitOrderDALLEREL.AddChild//刀具管理
            (
            "SplitOrder.Knives",
            ML("Menu:Knives")
            );
        Knives.AddChild("SplitOrder.Knives.Create", L("Permission:Create"));
        Knives.AddChild("SplitOrder.Knives.Edit", L("Permission:Edit"));
        Knives.AddChild("SplitOrder.Knives.Delete", L("Permission:Delete"));
        Knives.AddChild("SplitOrder.Knives.Import", L("Permission:Import"));
        // Creates the distribute page and its single Setting action in one chained expression; no
        // variable is kept, so nothing else can be attached to this page later in the method.
        SplitOrderDALLEREL.AddChild(
         "SplitOrder.DallerelSplitOrderDistribute",
         ML("Menu:DallerelSplitOrderDistribute")).AddChild("SplitOrder.DallerelSplitOrderDistribute.Setting", L("Permission:Setting"));
        #endregion

        #region 生成MPR队列管理
        // Post-processing queue page for MPR generation, attached to AutoImportOrder; only Start,
        // Stop and Clear are defined.
        var CamPostQueues = AutoImportOrder.AddChild//后处理队列模块
        (
            "SplitOrder.CamPostQueues",
            ML("Menu:CamPostQueues")
        );
        CamPostQueues.AddChild("SplitOrder.CamPostQueues.Start", L("Permission:Start"));
        CamPostQueues.AddChild("SplitOrder.CamPostQueues.Stop", L("Permission:Stop"));
        CamPostQueues.AddChild("SplitOrder.CamPostQueues.Clear", L("Permission:Clear"));
        #endregion

        #region PXM队列管理
        // The variable is PxmUpdateQueues but the names use uppercase PXMUpdateQueues. ImportCSV
        // is a grant separate from queue control.
        var PxmUpdateQueues = AutoImportOrder.AddChild//PXM队列模块
        (
            "SplitOrder.PXMUpdateQueues",
            ML("Menu:PXMUpdateQueues")
        );
        PxmUpdateQueues.AddChild("SplitOrder.PXMUpdateQueues.ImportCSV", L("Permission:ImportCSV"));
        PxmUpdateQueues.AddChild("SplitOrder.PXMUpdateQueues.Start", L("Permission:Start"));
        PxmUpdateQueues.AddChild("SplitOrder.PXMUpdateQueues.Stop", L("Permission:Stop"));
        PxmUpdateQueues.AddChild("SplitOrder.PXMUpdateQueues.Delete", L("Permission:Delete"));
        PxmUpdateQueues.AddChild("SplitOrder.PXMUpdateQueues.Clear", L("Permission:Clear"));
        #endregion
    }

    /// <summary>
    /// Wraps a key as a localizable string bound to SplitOrderResource; the text is looked up from
    /// that resource later, so a key missing there is not detected when the tree is built.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<SplitOrderResource>(name);
    }

    /// <summary>
    /// Same as L but bound to IntergrationResource. It is used for most page captions (the Menu:
    /// keys), so those keys live in the integration module's resource.
    /// </summary>
    private static LocalizableString ML(string name)
    {
        return LocalizableString.Create<IntergrationResource>(name);
    }
}
