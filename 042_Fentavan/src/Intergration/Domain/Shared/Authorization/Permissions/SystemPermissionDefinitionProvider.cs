/*
 * Declares the permission tree that the ABP authorization system exposes for this application. One
 * Define pass creates named groups and, under most of them, named permissions, each paired with
 * display text from the IntergrationResource localization. Some groups, such as the CRM and
 * shipment entries, are added in a single call, and the CRM groups have no permissions at all. The
 * string names are the keys that permission checks and stored grants refer to, so renaming one
 * detaches any grant saved under the old name.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.Intergration.Domain.Shared.Authorization.Permissions
{
    /// <summary>
    /// 权限文件;
    /// 红区用到的
    /// </summary>
    public class SystemPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// ABP calls this when it builds permission definitions; the method only declares entries
        /// and grants nothing. Groups come from GetGroupOrAdd and permissions from
        /// GetPermissionOrAdd, so a second call with the same name returns the existing entry
        /// instead of adding another. Every permission here is added directly to a group with no
        /// parent permission, so each one is granted on its own.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            #region 系统设置

            // The group is kept in a variable so the permissions below attach to it.
            // "SystemSetting" and each permission name are the exact strings that permission
            // checks must use.
            var systemGroup = context.GetGroupOrAdd("SystemSetting", L("Menu:SystemManagement"));

            //用户管理
            systemGroup.GetPermissionOrAdd("SystemUserSetting", L("Menu:IdentityManagement"));
            //基础信息
            systemGroup.GetPermissionOrAdd("SystemBasicSetting", L("Menu:BasicSetup"));
            //工厂信息
            systemGroup.GetPermissionOrAdd("SystemFactorySetting", L("Menu:FactorySetting"));
            //仓库信息
            systemGroup.GetPermissionOrAdd("SystemWarehouseSetting", L("Menu:WarehouseSetting"));
            //拆单规则
            systemGroup.GetPermissionOrAdd("SystemSplitOrderSetting", L("Menu:SplitOrderSetting"));
            //标准件设置
            systemGroup.GetPermissionOrAdd("SystemStandardSetting", L("Menu:StandardPartSetting"));
            //菜单权限
            systemGroup.GetPermissionOrAdd("CustomMenu", L("Menu:DataManagement"));
            //收贴
            systemGroup.GetPermissionOrAdd("SystemRetailOrderEdgeSetting", L("Menu:SalesOrderEdgeTemplate"));
            //工程单收贴模板
            systemGroup.GetPermissionOrAdd("EngineeringEdge", L("Menu:EngineerOrderEdgeTemplate"));
            #endregion

            #region CRM菜单权限

            //经销商管理
            context.GetGroupOrAdd("StoreManagement", L("Menu:CRMStoreManagement"));
            //销售合同
            context.GetGroupOrAdd("CRMContractManagement", L("Menu:CRMContractManagement"));
            //订单管理
            context.GetGroupOrAdd("OrderManagement", L("Menu:CRMOrderManagement"));
            //账单管理
            context.GetGroupOrAdd("CRMBillManagement", L("Menu:CRMBillManagement"));
            //协作平台
            context.GetGroupOrAdd("CollaborationPlatform", L("Menu:CollaborationPlatform"));

            #endregion

            #region 订单管理            
            // The name "OrderManage" is the key, while "Menu:OrderManagement" only selects the
            // text shown for it; the two can change independently.
            var orderManageGroup = context.GetGroupOrAdd("OrderManage", L("Menu:OrderManagement"));
            //合同/销售订单
            orderManageGroup.GetPermissionOrAdd("ContractOrder", L("Menu:ContractOrderManagement"));
            //合同/销售订单
            orderManageGroup.GetPermissionOrAdd("SalesOrder", L("Menu:SalesOrder"));
            //报价单审核节点
            orderManageGroup.GetPermissionOrAdd("OrderManagerAfterQuotes", L("Menu:PreviewQuotation"));
            //拆单管理设置 - 配置报价单报价计算规则
            orderManageGroup.GetPermissionOrAdd("OrderManagerQuoteSetting", L("Menu:QuoteSettings"));
            // This is a separate permission from OrderManagerQuoteSetting despite the shared
            // prefix: names are matched exactly, so granting one does not cover the other.
            orderManageGroup.GetPermissionOrAdd("OrderManagerQuote", L("Menu:OrderQuotation"));
            #endregion

            #region 拆单管理
            // Every entry in this group is a sibling permission, so turning on AutoSplitOrder, for
            // example, grants nothing else in the group.
            var splitOrderGroup = context.GetGroupOrAdd("SplitOrderManage", L("Menu:SplitOrderManagement"));
            //订单拆单
            splitOrderGroup.GetPermissionOrAdd("AutoSplitOrder", L("Menu:AutomaticSplitOrder"));
            //手动下料
            splitOrderGroup.GetPermissionOrAdd("ManualImportOrder", L("Menu:ManualImportOrder"));
            //自动下料
            splitOrderGroup.GetPermissionOrAdd("AutoImportOrder", L("Menu:AutomaticImportOrder"));
            //dnc数据同步 - ToWebService - 要不然前端没有节点
            splitOrderGroup.GetPermissionOrAdd("SplitOrderDataSync", L("Menu:DataSync"));
            //标准件扫描
            splitOrderGroup.GetPermissionOrAdd("SplitOrderIXDataSync", L("Menu:ThirdDataSync"));
            //拆改单规则
            splitOrderGroup.GetPermissionOrAdd("SplitOrderDALLEREL", L("Menu:CustomizeSplitOrder"));
            //产品档案
            splitOrderGroup.GetPermissionOrAdd("Catalog", L("Menu:CatalogManagentments"));
            //配料计算
            splitOrderGroup.GetPermissionOrAdd("MaterialCalculation", L("Menu:MaterialCalculationManagement"));
            #endregion

            #region 订单审核
            // Group with two independent permissions, one for order checks and one for JSON
            // checks.
            var auditOrderGroup = context.GetGroupOrAdd("AuditOrder", L("Menu:OrderCheckManagement"));

            auditOrderGroup.GetPermissionOrAdd("OrderAuditOrder", L("Menu:OrderCheck"));
            auditOrderGroup.GetPermissionOrAdd("AuditOrderJsonCheck", L("Menu:JsonCheck"));
            #endregion

            #region 计划排产
            // Group holding the production setting and scheduling permissions; its display key
            // "Menu:SchedulingManagement" is also used by a permission in the StandardOrderManage
            // group.
            var schedulingManage = context.GetGroupOrAdd("SchedulingManage", L("Menu:SchedulingManagement"));

            schedulingManage.GetPermissionOrAdd("ProductionSetting", L("Menu:ProductionSetting"));
            schedulingManage.GetPermissionOrAdd("ProductionScheduling", L("Menu:ProductionScheduling"));
            #endregion

            #region 优化管理
            // The SurplusMaterial permission in this group uses the display key
            // "Menu:OffcutManagement", the same key as OffCutManagement in the report group.
            var optimizationManageGroup = context.GetGroupOrAdd("OptimizationManage", L("Menu:OptimizationManagement"));
            //优化配置设置
            optimizationManageGroup.GetPermissionOrAdd("OptimizationSetting", L("Menu:OptimizeSettings"));
            //余料管理
            optimizationManageGroup.GetPermissionOrAdd("SurplusMaterial", L("Menu:OffcutManagement"));
            //自动优化
            optimizationManageGroup.GetPermissionOrAdd("AutoOptimization", L("Menu:AutomaticOptimization"));
            //C件补缺
            optimizationManageGroup.GetPermissionOrAdd("FillOptimization", L("Menu:CPartOptimization"));
            //工件填充
            optimizationManageGroup.GetPermissionOrAdd("WorkPiece", L("Menu:WorkPieceFills"));
            //板条填充
            optimizationManageGroup.GetPermissionOrAdd("StripFill", L("Menu:StripMaterial"));
            //虚拟垛管理
            optimizationManageGroup.GetPermissionOrAdd("VirtualStorage", L("Menu:VirtualStorgeStack"));
            //锯边转换
            optimizationManageGroup.GetPermissionOrAdd("SawOffcutConvert", L("Menu:SawOffcutConvert"));
            #endregion

            #region 车间管理
            // Group for workshop permissions; its silo permission shares the
            // "Menu:StereoscopicSilo" label with EngineeringMathSilo.
            var workShopManage = context.GetGroupOrAdd("WorkShopManage", L("Menu:WorkshopManagement"));
            //产品档案管理
            workShopManage.GetPermissionOrAdd("CatalogProduct", L("Menu:CatalogProductManagement"));
            //车间扫描管理
            workShopManage.GetPermissionOrAdd("WorkShopScan", L("Menu:WorkshopScan"));
            //车间文件传输管理
            workShopManage.GetPermissionOrAdd("WorkShopFileTransfer", L("Menu:FileTransferManagement"));
            //立体料仓管理
            workShopManage.GetPermissionOrAdd("WorkShopMathSilo", L("Menu:StereoscopicSilo"));
            #endregion

            #region 打包管理
            // Group for packaging permissions; PackageScan shows the same "Menu:PackagingScan"
            // text as EngineeringPackage.
            var packageManageGroup = context.GetGroupOrAdd("PackageManage", L("Menu:PackageManagement"));
            //打包/储位规则
            packageManageGroup.GetPermissionOrAdd("RuleSetting", L("Menu:RuleSetting"));
            //打包扫描
            packageManageGroup.GetPermissionOrAdd("PackageScan", L("Menu:PackagingScan"));
            #endregion

            #region 仓库管理
            // Group for warehouse permissions: materials, suppliers, inventory and purchase
            // orders, each granted on its own.
            var warehouseManageGroup = context.GetGroupOrAdd("WarehouseManage", L("Menu:WarehouseManagement"));
            //物料管理
            warehouseManageGroup.GetPermissionOrAdd("BaseMateriels", L("Menu:BaseMateriels"));
            //供应商管理
            warehouseManageGroup.GetPermissionOrAdd("Supplier", L("Menu:Supplier"));
            //库存管理
            warehouseManageGroup.GetPermissionOrAdd("Inventory", L("Menu:Inventory"));
            //采购订单
            warehouseManageGroup.GetPermissionOrAdd("Purchase", L("Menu:PurchaseOrders"));
            #endregion

            #region 装运管理

            //装运预约
            context.GetGroupOrAdd("ShipmentManage", L("Menu:ShippingManagement")).GetPermissionOrAdd("ShipmentManages", L("Menu:ShippingManagement"));

            #endregion

            #region 安装管理

            // The group name is "AfterSalesManage" while one permission inside it is named
            // "AfterSales"; the two are different keys.
            var afterSalesManage = context.GetGroupOrAdd("AfterSalesManage", L("Menu:AfterSalesManagement"));
            //安装管理
            afterSalesManage.GetPermissionOrAdd("Installation", L("Menu:InstallationManagement"));
            //售后管理
            afterSalesManage.GetPermissionOrAdd("AfterSales", L("Menu:After-SalesManagement"));
            #endregion


            #region 工程订单管理
            // Several display keys here repeat keys used in other groups, such as
            // "Menu:BasicSetup" and "Menu:ProductionScheduling". Each permission name still
            // carries the "Engineering" prefix, so the same label can appear twice while each
            // entry is granted separately.
            var EngineeringManage = context.GetGroupOrAdd("EngineeringManage", L("Menu:EngineeringOrderManagement"));
            EngineeringManage.GetPermissionOrAdd("EngineeringBasicSetting", L("Menu:BasicSetup"));
            EngineeringManage.GetPermissionOrAdd("EngineeringProject", L("Menu:ProjectOrderJobs"));
            EngineeringManage.GetPermissionOrAdd("EngineeringScheduling", L("Menu:ProductionScheduling"));
            EngineeringManage.GetPermissionOrAdd("EngineeringWorkshop", L("Menu:WorkshopProduction"));
            EngineeringManage.GetPermissionOrAdd("EngineeringPackage", L("Menu:PackagingScan"));
            EngineeringManage.GetPermissionOrAdd("EngineeringMathSilo", L("Menu:StereoscopicSilo"));
            // Uses the display key "Menu:ShippingSchedule", not the "Menu:ShippingManagement" key
            // used by the ShipmentManage group.
            EngineeringManage.GetPermissionOrAdd("EngineeringShipping", L("Menu:ShippingSchedule"));
            #endregion

            #region 定制工程相关
            // The group is "CustomizeProjectManage" and its first permission is
            // "CustomizeProject"; because the names differ, the group key and the permission key
            // do not collide.
            var customizeProject = context.GetGroupOrAdd("CustomizeProjectManage", L("Menu:CustomizeProject"));
            //排版配置
            customizeProject.GetPermissionOrAdd("CustomizeProject", L("Menu:OptimizeTypographySetting"));
            //优化管理
            customizeProject.GetPermissionOrAdd("CustomizeProjectOptimization", L("Menu:OptimizeData"));
            // The name and the display key end in the same suffix, CustomizeProjectWcc, so the
            // resource must contain "Menu:CustomizeProjectWcc".
            customizeProject.GetPermissionOrAdd("CustomizeProjectWcc", L("Menu:CustomizeProjectWcc"));
            //定制工程板件边部加工
            customizeProject.GetPermissionOrAdd("CustomizeProjectEdge", L("Menu:CustomizeProjectEdge"));
            #endregion

            #region 优化引擎管理
            // Group for optimization engine permissions: the engine itself, split saw parameters
            // and optimization data maintenance.
            var optimizeEngine = context.GetGroupOrAdd("OptimizeEngineManage", L("Menu:OptimizeEngineManagement"));
            //优化引擎管理
            optimizeEngine.GetPermissionOrAdd("OptimizeEngine", L("Menu:OptimizeEngine"));
            //分割锯参数管理
            optimizeEngine.GetPermissionOrAdd("SplitSaw", L("Menu:SplitSaw"));
            //优化数据管理
            optimizeEngine.GetPermissionOrAdd("OptimizeDataMaintenance", L("Menu:OptimizeDataMaintenance"));
            #endregion

            #region 报表/看板管理
            // Report and dashboard group; its last entry reuses a label from the optimization
            // group.
            var KanbanReportGroup = context.GetGroupOrAdd("KanbanReportManage", L("Menu:ReportAndKanbanManagement"));
            //报表管理
            KanbanReportGroup.GetPermissionOrAdd("Report", L("Menu:ReportManagement"));
            //大屏展示
            KanbanReportGroup.GetPermissionOrAdd("DataV", L("Menu:DataV"));
            //统计报表
            KanbanReportGroup.GetPermissionOrAdd("ReportStatis", L("Menu:StatisticalReport"));
            //看板管理
            KanbanReportGroup.GetPermissionOrAdd("KanbanManager", L("Menu:KanbanManager"));

            // Shares "Menu:OffcutManagement" with SurplusMaterial, so two separately granted
            // permissions show the same label.
            KanbanReportGroup.GetPermissionOrAdd("OffCutManagement", L("Menu:OffcutManagement"));
            #endregion
            #region 定制化排产
            // This display key uses the "Permission:" prefix rather than "Menu:", so
            // IntergrationResource needs a text under that exact key.
            var standardOrderGroup = context.GetGroupOrAdd("StandardOrderManage", L("Permission:StandardOrder"));
            // These names are dotted, in the form "StandardOrder.X", unlike the plain names
            // elsewhere; checks must pass the full dotted string.
            standardOrderGroup.GetPermissionOrAdd("StandardOrder.ProductManagement", L("Menu:StandardOrderProductManagement"));
            standardOrderGroup.GetPermissionOrAdd("StandardOrder.BasicSetting", L("Menu:StandardOrderBasicSetup"));
            standardOrderGroup.GetPermissionOrAdd("StandardOrder.SchedulingManagement", L("Menu:SchedulingManagement"));
            #endregion


            #region 关于菜单权限
            // The "About" group holds the log permission and the message service permission.
            var about = context.GetGroupOrAdd("About", L("Menu:AboutManage"));
            about.GetPermissionOrAdd("AboutLogs", L("Menu:AboutManageLogs"));

            about.GetPermissionOrAdd("MessageService", L("Menu:MessageService"));
            #endregion
        }

        /// <summary>
        /// Wraps a resource key in a LocalizableString bound to IntergrationResource. No text is
        /// looked up at this point, so a misspelt key is not caught here and shows up only when the
        /// text is localized.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
