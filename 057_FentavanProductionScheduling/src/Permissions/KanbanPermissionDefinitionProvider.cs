/*
 * Registers the kanban report permission tree with the ABP permission system. Define first takes
 * or creates the "KanbanReportManage" group and its single "KanbanManager" permission, then hangs
 * every board permission beneath it. Permission names come from the KanbanPermissions constants.
 * Display names are lazy localizable strings built by L, which reads this module's resource, or by
 * ML, which reads the integration resource.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.ProductionScheduling.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.ProductionScheduling.Permissions
{
    public class KanbanPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {

            //看板报表模块
            var kanbanManngerGroup = context.GetGroupOrAdd("KanbanReportManage", L("Permission:KanbanReportManager")).GetPermissionOrAdd("KanbanManager", L("Permission:Kanban"));

            //DIY看板
            var DiyBoardMannger = kanbanManngerGroup.AddChild(KanbanPermissions.DiyBoardKanban.Default, ML("Menu:DiyBoardKanban"));
            DiyBoardMannger.AddChild(KanbanPermissions.DiyBoardKanban.Banner, L("Permission:Banner"));
            DiyBoardMannger.AddChild(KanbanPermissions.DiyBoardKanban.CompanyNews, L("Permission:CompanyNews"));
            DiyBoardMannger.AddChild(KanbanPermissions.DiyBoardKanban.MyProject, L("Permission:MyProject"));
            DiyBoardMannger.AddChild(KanbanPermissions.DiyBoardKanban.MyTask, L("Permission:MyTask"));
            DiyBoardMannger.AddChild(KanbanPermissions.DiyBoardKanban.CommonFunctions, L("Permission:CommonFunctions"));
            DiyBoardMannger.AddChild(KanbanPermissions.DiyBoardKanban.FormulaNewsletter, L("Permission:FormulaNewsletter"));
            DiyBoardMannger.AddChild(KanbanPermissions.DiyBoardKanban.Production, L("Permission:Production"));
            DiyBoardMannger.AddChild(KanbanPermissions.DiyBoardKanban.PackageData, L("Permission:PackageData"));
            DiyBoardMannger.AddChild(KanbanPermissions.DiyBoardKanban.ProductionOrder, L("Permission:ProductionOrder"));

            //订单状态看板
            var OrderStatusBoardMannger = kanbanManngerGroup.AddChild(KanbanPermissions.OrderKanban.Default, ML("Menu:OrderStatusBoard"));
            //仓库货架看板
            var WarehouseShelfKanban = kanbanManngerGroup.AddChild(KanbanPermissions.WarehouseKanban.Default, ML("Menu:WarehouseShelfKanban"));
            //排产优化数据看板              
            var OptimizationDataKanban = kanbanManngerGroup.AddChild(KanbanPermissions.OptimizationDataKanban.Default, ML("Menu:OptimizationDataKanban"));
            //用户活跃度看板                
            var UserActivityKanban = kanbanManngerGroup.AddChild(KanbanPermissions.UserActivityKanban.Default, ML("Menu:UserActivityKanban"));
            //用户活跃度汇总              
            var UserActivitySummaryKanban = kanbanManngerGroup.AddChild(KanbanPermissions.UserActivitySummary.Default, L("Permission:UserActivitySummaryKanban"));
            //加工方案面积统计 
            var ProductionSolutionAreaStatisticsKanban = kanbanManngerGroup.AddChild(KanbanPermissions.ProductionSolutionAreaStatisticsKanban.Default, ML("Menu:ProductionSolutionAreaStatisticsKanban"));
            // 加工方案订单数统计
            var ProductionSolutionOrderCountKanban = kanbanManngerGroup.AddChild(KanbanPermissions.ProductionSolutionOrderCountKanban.Default, ML("Menu:ProductionSolutionOrderCountKanban"));
            // 加工方案工序统计
            var ProductionSolutionOperationStatisticsKanban = kanbanManngerGroup.AddChild(KanbanPermissions.ProductionSolutionOperationStatisticsKanban.Default, ML("Menu:ProductionSolutionOperationStatisticsKanban"));
            //订单状态追踪                
            var OrderStatusTrace = kanbanManngerGroup.AddChild(KanbanPermissions.OrderStatusTrace.Default, ML("Menu:OrderStatusTrace"));
            //虚拟看板               
            var TrayVirtualKanban = kanbanManngerGroup.AddChild(KanbanPermissions.TrayVirtualKanban.Default, ML("Menu:TrayVirtualKanban"));


        }


        /// <summary>
        /// Wraps a key for lookup in ProductionSchedulingResource, which holds the "Permission:..."
        /// texts used here.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ProductionSchedulingResource>(name);
        }
        /// <summary>
        /// Wraps a key for lookup in IntergrationResource, which holds the "Menu:..." texts used as
        /// board display names.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
