/*
 * Registers the standard-order module's permission tree with the ABP permission system, which
 * calls Define when it collects permission definitions. Define takes one group, then takes five
 * menu-level permissions from it through GetPermissionOrAdd and adds thirteen more directly to it
 * through AddPermission. It then hangs children beneath each of these with AddChild; a chained
 * AddChild nests the next child under the one just created. Each display name is a
 * LocalizableString built by L from StandardOrderResource or by ML from IntergrationResource, so
 * its text is looked up per culture when shown. The permission names, not the display texts, are
 * the keys that grants are stored against.
 */
using Fentavan.StandardOrder.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;

namespace Fentavan.StandardOrder.Permissions
{
    /// <summary>
    /// Holds no fields and overrides only Define, so the tree it produces depends only on the
    /// StandardOrderPermissions constants and on the context passed in.
    /// </summary>
    public class StandardOrderPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Every AddChild runs on a variable assigned by an earlier call, so each parent line must
        /// stay above its children. Moving a block onto another variable moves that whole subtree
        /// within the permission tree. Grants are matched by permission name, so changing a
        /// constant's value leaves roles granted under the old name without it. ABP rejects a
        /// permission name that is defined twice when it collects definitions, so each constant
        /// used here must be unique.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {

            // The group name is a literal string, while its display text comes from
            // StandardOrderResource. Every definition in Define ends up in this one group, either
            // as a top-level entry or somewhere beneath one.
            var standardOrderGroup = context.GetGroupOrAdd("StandardOrderManage", L("Permission:StandardOrder"));//第一级

            // The five menu-level nodes are taken with GetPermissionOrAdd, and their display names
            // use ML with Menu: keys. The variables are reused as parents far below. For example,
            // productManagementPermission later receives ProductBasicDatas,
            // ProductQuantitativeDatas, SWExcelTemplates, ScrapLedgers and
            // StandardProductDrawings.
            var productManagementPermission = standardOrderGroup.GetPermissionOrAdd(StandardOrderPermissions.ProductManagement.Default, ML("Menu:StandardOrderProductManagement"));//第二级
            // effectiveStoreManagement holds BasicSetting.Default. It is the parent of twelve
            // nodes: operations, user languages, factories, workshops, machines, units, quality
            // types, abnormal parts, employees, machine employees, calendars and employee
            // calendars.
            var effectiveStoreManagement = standardOrderGroup.GetPermissionOrAdd(StandardOrderPermissions.BasicSetting.Default, ML("Menu:StandardOrderBasicSetup"));//第二级
            // mpsSchedulingManagement holds OrderManages.Default, and its only child further down
            // is the StandardOrderViews node.
            var mpsSchedulingManagement = standardOrderGroup.GetPermissionOrAdd(StandardOrderPermissions.OrderManages.Default, ML("Menu:StandardOrderManage"));//第二级
            // mpsOrderManagement holds SchedulingManagement.Default. It parents eight nodes: order
            // Gantt, production capacity, production statistics, production batches, batch
            // history, work orders, order pools and the workflow designer.
            var mpsOrderManagement = standardOrderGroup.GetPermissionOrAdd(StandardOrderPermissions.SchedulingManagement.Default, ML("Menu:SchedulingManagement"));//第二级
            // reportAnalysisManagement holds QualityInspectionManagement.Default. It only receives
            // the two quality-inspection pages near the end of Define, each with a single View
            // child.
            var reportAnalysisManagement = standardOrderGroup.GetPermissionOrAdd(StandardOrderPermissions.QualityInspectionManagement.Default, ML("Menu:StandardQualityInspectionManagement"));//第二级
            // The Gantt entry gets no children of its own, so it stays a leaf directly under the
            // scheduling node.
            mpsOrderManagement.AddChild(StandardOrderPermissions.SchedulingManagement.OrderGantts, ML("Menu:OrderGantts"));//第三级
            // The second AddChild runs on the ProductionCapacity definition that the first call
            // returns. ProductionCapacityDesign therefore sits one level lower, beneath
            // ProductionCapacity, not beside it. Its display name uses L, while its parent's uses
            // ML.
            mpsOrderManagement.AddChild(StandardOrderPermissions.SchedulingManagement.ProductionCapacity, ML("Menu:ProductionCapacity"))
                .AddChild(StandardOrderPermissions.SchedulingManagement.ProductionCapacityDesign, L("Permission:ProductionCapacityDesign"));//第三级
            // This ProductionStatistics entry belongs to the scheduling node. The
            // StandardOrderApp.ProductionStatistics entry at the end is a separate definition
            // under the app node, and the two constants must hold different names for both to be
            // accepted.
            mpsOrderManagement.AddChild(StandardOrderPermissions.SchedulingManagement.ProductionStatistics, ML("Menu:ProductionStatistics"));
            //基础设置
            var standardOrderOperationsPermissions = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderOperations.Default, L("Permission:StandardOrderOperations"));
            // These operations children cover create, edit and delete, two import/export pairs,
            // and batch multilingual setting. Import is shown with the Permission:Import2 key,
            // while user languages use Permission:Import, so the two show whatever text those
            // separate keys hold. ImportData and ExportData are permissions separate from Import
            // and Export, so each can be granted alone.
            standardOrderOperationsPermissions.AddChild(StandardOrderPermissions.StandardOrderOperations.Create, L("Permission:Create"));
            standardOrderOperationsPermissions.AddChild(StandardOrderPermissions.StandardOrderOperations.Edit, L("Permission:Edit"));
            standardOrderOperationsPermissions.AddChild(StandardOrderPermissions.StandardOrderOperations.Delete, L("Permission:Delete"));
            standardOrderOperationsPermissions.AddChild(StandardOrderPermissions.StandardOrderOperations.Import, L("Permission:Import2"));
            standardOrderOperationsPermissions.AddChild(StandardOrderPermissions.StandardOrderOperations.Export, L("Permission:Export"));
            standardOrderOperationsPermissions.AddChild(StandardOrderPermissions.StandardOrderOperations.ImportData, L("Permission:ImportData"));
            standardOrderOperationsPermissions.AddChild(StandardOrderPermissions.StandardOrderOperations.ExportData, L("Permission:ExportData"));
            standardOrderOperationsPermissions.AddChild(StandardOrderPermissions.StandardOrderOperations.SettingMultilingual, L("Permission:SettingMultilingual"));//工序管理
            var userLanguagesPermissions = effectiveStoreManagement.AddChild(StandardOrderPermissions.UserLanguages.Default, ML("Menu:UserLanguage"));
            // The user-language node is the only basic-setup node whose display name comes from
            // ML. Synchronize is a child that no other node here has.
            userLanguagesPermissions.AddChild(StandardOrderPermissions.UserLanguages.Create, L("Permission:Create"));
            userLanguagesPermissions.AddChild(StandardOrderPermissions.UserLanguages.Edit, L("Permission:Edit"));
            userLanguagesPermissions.AddChild(StandardOrderPermissions.UserLanguages.Delete, L("Permission:Delete"));
            userLanguagesPermissions.AddChild(StandardOrderPermissions.UserLanguages.Synchronize, L("Permission:Synchronize"));
            userLanguagesPermissions.AddChild(StandardOrderPermissions.UserLanguages.Import, L("Permission:Import"));
            userLanguagesPermissions.AddChild(StandardOrderPermissions.UserLanguages.Export, L("Permission:Export"));
            //车间
             var  standardOrderFactories= effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderFactories.Default, L("Permission:StandardOrderFactories"));
             // The factories node has create, edit, delete and multilingual setting, with no
             // import or export entries.
             standardOrderFactories.AddChild(StandardOrderPermissions.StandardOrderFactories.Create, L("Permission:Create"));           
             standardOrderFactories.AddChild(StandardOrderPermissions.StandardOrderFactories.Edit, L("Permission:Edit"));
             standardOrderFactories.AddChild(StandardOrderPermissions.StandardOrderFactories.Delete, L("Permission:Delete"));              
             standardOrderFactories.AddChild(StandardOrderPermissions.StandardOrderFactories.SettingMultilingual, L("Permission:SettingMultilingual"));
            //工作中心
            var standardOrderWorkShops = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderWorkShops.Default, L("Permission:StandardOrderWorkShops"));
            // The workshops node mirrors factories: three edit actions plus multilingual setting.
            standardOrderWorkShops.AddChild(StandardOrderPermissions.StandardOrderWorkShops.Create, L("Permission:Create"));
            standardOrderWorkShops.AddChild(StandardOrderPermissions.StandardOrderWorkShops.Edit, L("Permission:Edit"));
            standardOrderWorkShops.AddChild(StandardOrderPermissions.StandardOrderWorkShops.Delete, L("Permission:Delete"));

            standardOrderWorkShops.AddChild(StandardOrderPermissions.StandardOrderWorkShops.SettingMultilingual, L("Permission:SettingMultilingual"));
            //设备
            var  standardOrderMachines = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderMachines.Default, L("Permission:StandardOrderMachines"));
            // The machines node carries the same eight children as the operations node, including
            // Import shown with the Permission:Import2 key.
            standardOrderMachines.AddChild(StandardOrderPermissions.StandardOrderMachines.Create, L("Permission:Create"));
            standardOrderMachines.AddChild(StandardOrderPermissions.StandardOrderMachines.Edit, L("Permission:Edit"));
            standardOrderMachines.AddChild(StandardOrderPermissions.StandardOrderMachines.Delete, L("Permission:Delete"));
            standardOrderMachines.AddChild(StandardOrderPermissions.StandardOrderMachines.Import, L("Permission:Import2"));
            standardOrderMachines.AddChild(StandardOrderPermissions.StandardOrderMachines.Export, L("Permission:Export"));
            standardOrderMachines.AddChild(StandardOrderPermissions.StandardOrderMachines.ImportData, L("Permission:ImportData"));
            standardOrderMachines.AddChild(StandardOrderPermissions.StandardOrderMachines.ExportData, L("Permission:ExportData"));
            standardOrderMachines.AddChild(StandardOrderPermissions.StandardOrderMachines.SettingMultilingual, L("Permission:SettingMultilingual"));
            //单位
            var standardOrderUnits = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderUnits.Default, L("Permission:StandardOrderUnits"));
            // The units node has the four-entry set: create, edit, delete and multilingual
            // setting.
            standardOrderUnits.AddChild(StandardOrderPermissions.StandardOrderUnits.Create, L("Permission:Create"));
            standardOrderUnits.AddChild(StandardOrderPermissions.StandardOrderUnits.Edit, L("Permission:Edit"));
            standardOrderUnits.AddChild(StandardOrderPermissions.StandardOrderUnits.Delete, L("Permission:Delete"));            
            standardOrderUnits.AddChild(StandardOrderPermissions.StandardOrderUnits.SettingMultilingual, L("Permission:SettingMultilingual"));
            //品质类别
            var standardOrderQualityTypes = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderQualityTypes.Default, L("Permission:StandardOrderQualityTypes"));
            // The quality-types node has the same four entries as units.
            standardOrderQualityTypes.AddChild(StandardOrderPermissions.StandardOrderQualityTypes.Create, L("Permission:Create"));
            standardOrderQualityTypes.AddChild(StandardOrderPermissions.StandardOrderQualityTypes.Edit, L("Permission:Edit"));
            standardOrderQualityTypes.AddChild(StandardOrderPermissions.StandardOrderQualityTypes.Delete, L("Permission:Delete"));
            standardOrderQualityTypes.AddChild(StandardOrderPermissions.StandardOrderQualityTypes.SettingMultilingual, L("Permission:SettingMultilingual"));


            //异常零件信息
            var standardOrderAbnormalParts = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.Default, L("Permission:StandardOrderAbnormalParts"));
            // The abnormal-parts node has fourteen children: six plain actions, six matching
            // Detail actions and the ImportData/ExportData pair.
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.Create, L("Permission:Create"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.Edit, L("Permission:Edit"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.Delete, L("Permission:Delete"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.Import, L("Permission:Import2"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.Export, L("Permission:Export"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.SettingMultilingual, L("Permission:SettingMultilingual"));            
            // Each Detail entry is its own permission name, so it is granted independently of the
            // unsuffixed action with the same verb. Granting Edit does not grant EditDetail.
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.CreateDetail, L("Permission:CreateDetail"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.EditDetail, L("Permission:EditDetail"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.DeleteDetail, L("Permission:DeleteDetail"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.ImportDetail, L("Permission:ImportDetail"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.ExportDetail, L("Permission:ExportDetail"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.SettingMultilingualDetail, L("Permission:SettingMultilingualDetail"));

            // ABP keeps children in the order they are added, so ImportData and ExportData are
            // listed after the Detail entries.
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.ImportData, L("Permission:ImportData"));
            standardOrderAbnormalParts.AddChild(StandardOrderPermissions.StandardOrderAbnormalParts.ExportData, L("Permission:ExportData"));
            //工程订单
            var engineerOrders = standardOrderGroup.AddPermission(StandardOrderPermissions.EngineerOrders.Default, L("Permission:EngineerOrders"));
            // EngineerOrders was added straight to the group with AddPermission, so it sits beside
            // the five menu-level nodes, not under one. Reload is its only non-CRUD child.
            engineerOrders.AddChild(StandardOrderPermissions.EngineerOrders.Create, L("Permission:Create"));
            engineerOrders.AddChild(StandardOrderPermissions.EngineerOrders.Edit, L("Permission:Edit"));
            engineerOrders.AddChild(StandardOrderPermissions.EngineerOrders.Delete, L("Permission:Delete"));
            engineerOrders.AddChild(StandardOrderPermissions.EngineerOrders.Reload, L("Permission:Reload"));



            //产品基础数据
            var productBasicDatas = productManagementPermission.AddChild(StandardOrderPermissions.ProductBasicDatas.Default, ML("Menu:ProductBasicData"));            
            // The create, edit, delete and import children use StandardProductProcessData display
            // keys. The routing trio at the end gives routing its own create, edit and delete
            // grants.
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.Create, L("Permission:CreateStandardProductProcessData"));
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.Edit, L("Permission:EditStandardProductProcessData"));
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.Delete, L("Permission:DeleteStandardProductProcessData"));
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.Import, L("Permission:ImportStandardProductProcessData"));
            // This display key has no Permission: prefix, so it is looked up exactly as written in
            // StandardOrderResource.
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.CreateProductProcessData, L("CreateProductProcessData"));
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.Upload, L("Permission:Upload"));
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.ViewDrawing, L("Permission:ViewDrawing"));
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.CreateRouting, L("Permission:CreateRouting"));
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.EditRouting, L("Permission:EditRouting"));
            productBasicDatas.AddChild(StandardOrderPermissions.ProductBasicDatas.DeleteRouting, L("Permission:DeleteRouting"));//产品工艺数据


            //产品定额数据
            var productQuantitativeDatas = productManagementPermission.AddChild(StandardOrderPermissions.ProductQuantitativeDatas.Default, ML("Menu:ProductQuantitativeData"));
            // Import is added first here, so it heads this node's child list.
            productQuantitativeDatas.AddChild(StandardOrderPermissions.ProductQuantitativeDatas.Import, L("Permission:Import"));
            productQuantitativeDatas.AddChild(StandardOrderPermissions.ProductQuantitativeDatas.Create, L("Permission:Create"));
            productQuantitativeDatas.AddChild(StandardOrderPermissions.ProductQuantitativeDatas.Edit, L("Permission:Edit"));
            productQuantitativeDatas.AddChild(StandardOrderPermissions.ProductQuantitativeDatas.Delete, L("Permission:Delete"));
            productQuantitativeDatas.AddChild(StandardOrderPermissions.ProductQuantitativeDatas.SettingMultilingual, L("Permission:SettingMultilingual"));
            // ImportLanguage and Export take their display texts from the
            // StandardOrderImportMultilingual and StandardOrderExportMultilingual keys, which have
            // no prefix. ExportProductQuantitativeData is a separate permission with its own key.
            productQuantitativeDatas.AddChild(StandardOrderPermissions.ProductQuantitativeDatas.ImportLanguage, L("StandardOrderImportMultilingual"));
            productQuantitativeDatas.AddChild(StandardOrderPermissions.ProductQuantitativeDatas.Export, L("StandardOrderExportMultilingual"));
            productQuantitativeDatas.AddChild(StandardOrderPermissions.ProductQuantitativeDatas.ExportProductQuantitativeData, L("Permission:ExportProductQuantitativeData"));//产品定额数据






            //标准生产方案
            var standardProductionSolutions = standardOrderGroup.AddPermission(StandardOrderPermissions.StandardProductionSolutions.Default, L("Permission:StandardProductionSolutions"));
            standardProductionSolutions.AddChild(StandardOrderPermissions.StandardProductionSolutions.Create, L("Permission:Create"));
            standardProductionSolutions.AddChild(StandardOrderPermissions.StandardProductionSolutions.Edit, L("Permission:Edit"));
            standardProductionSolutions.AddChild(StandardOrderPermissions.StandardProductionSolutions.Delete, L("Permission:Delete"));
            //标准生产批次
             
            var standardProductionBatches = mpsOrderManagement.AddChild(StandardOrderPermissions.StandardProductionBatches.Default, L("Permission:StandardProductionBatches"));
            // The production-batches node has three children. BatchRelease and MaterialPreparation
            // can each be granted alone. ExportReport uses a display key without the Permission:
            // prefix.
            standardProductionBatches.AddChild(StandardOrderPermissions.StandardProductionBatches.BatchRelease, L("Permission:BatchRelease"));
            standardProductionBatches.AddChild(StandardOrderPermissions.StandardProductionBatches.MaterialPreparation, L("Permission:MaterialPreparation"));
            standardProductionBatches.AddChild(StandardOrderPermissions.StandardProductionBatches.ExportReport, L("ExportReport"));
            // The batch-history node is created and given its ExportReport child in one chained
            // expression. No variable keeps the history node, so adding another child means
            // extending the chain or assigning it first.
            mpsOrderManagement.AddChild(StandardOrderPermissions.StandardProductionBatcheHistory.Default, L("Permission:StandardProductionBatcheHistory")).AddChild(StandardOrderPermissions.StandardProductionBatcheHistory.ExportReport, L("ExportReport"));

            //标准工单
            var standardWorkOrders = mpsOrderManagement.AddChild(StandardOrderPermissions.StandardWorkOrders.Default, ML("Menu:StandardWorkOrders"));
            // The work-orders node takes its display name from ML. Beneath it are create, edit,
            // delete and the same unprefixed ExportReport key used by the batch nodes.
            standardWorkOrders.AddChild(StandardOrderPermissions.StandardWorkOrders.Create, L("Permission:Create"));
            standardWorkOrders.AddChild(StandardOrderPermissions.StandardWorkOrders.Edit, L("Permission:Edit"));
            standardWorkOrders.AddChild(StandardOrderPermissions.StandardWorkOrders.Delete, L("Permission:Delete"));
            standardWorkOrders.AddChild(StandardOrderPermissions.StandardWorkOrders.ExportReport, L("ExportReport"));
            //SW接口模板设置
            var swExcelTemplates = productManagementPermission.AddChild(StandardOrderPermissions.SWExcelTemplates.Default, ML("Menu:SWExcelTemplates"));
            // The SW template node sits under product management and has create, edit and delete
            // twice: once plain and once as Detail entries that are granted separately.
            swExcelTemplates.AddChild(StandardOrderPermissions.SWExcelTemplates.Create, L("Permission:Create"));
            swExcelTemplates.AddChild(StandardOrderPermissions.SWExcelTemplates.Edit, L("Permission:Edit"));
            swExcelTemplates.AddChild(StandardOrderPermissions.SWExcelTemplates.Delete, L("Permission:Delete"));
            swExcelTemplates.AddChild(StandardOrderPermissions.SWExcelTemplates.CreateDetail, L("Permission:CreateDetail"));
            swExcelTemplates.AddChild(StandardOrderPermissions.SWExcelTemplates.EditDetail, L("Permission:EditDetail"));
            swExcelTemplates.AddChild(StandardOrderPermissions.SWExcelTemplates.DeleteDetail, L("Permission:DeleteDetail"));
            //STANDARD ORDER EMPLOYEES
            var standardOrderEmployees = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderEmployees.Default, L("Permission:StandardOrderEmployees"));
            // The employees node under basic setup has create, edit and delete only.
            standardOrderEmployees.AddChild(StandardOrderPermissions.StandardOrderEmployees.Create, L("Permission:Create"));
            standardOrderEmployees.AddChild(StandardOrderPermissions.StandardOrderEmployees.Edit, L("Permission:Edit"));
            standardOrderEmployees.AddChild(StandardOrderPermissions.StandardOrderEmployees.Delete, L("Permission:Delete"));
            //STANDARD ORDER MACHINE EMPLOYEES
            var standardOrderMachineEmployees = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderMachineEmployees.Default, L("Permission:StandardOrderMachineEmployees"));
            // The machine-employees node has the same three children as employees.
            standardOrderMachineEmployees.AddChild(StandardOrderPermissions.StandardOrderMachineEmployees.Create, L("Permission:Create"));
            standardOrderMachineEmployees.AddChild(StandardOrderPermissions.StandardOrderMachineEmployees.Edit, L("Permission:Edit"));
            standardOrderMachineEmployees.AddChild(StandardOrderPermissions.StandardOrderMachineEmployees.Delete, L("Permission:Delete"));
            //STANDARD ORDER Calendars
            var standardOrderCalendars = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderCalendars.Default, L("Permission:StandardOrderCalendars"));
            // Beyond CRUD, the calendars node has UpdateCalendars, DefaultWorkDateTime and
            // InitCalendars, each a separately grantable name.
            standardOrderCalendars.AddChild(StandardOrderPermissions.StandardOrderCalendars.Create, L("Permission:Create"));
            standardOrderCalendars.AddChild(StandardOrderPermissions.StandardOrderCalendars.Edit, L("Permission:Edit"));
            standardOrderCalendars.AddChild(StandardOrderPermissions.StandardOrderCalendars.Delete, L("Permission:Delete"));
            standardOrderCalendars.AddChild(StandardOrderPermissions.StandardOrderCalendars.UpdateCalendars, L("Permission:UpdateCalendars"));
            standardOrderCalendars.AddChild(StandardOrderPermissions.StandardOrderCalendars.DefaultWorkDateTime, L("Permission:DefaultWorkDateTime"));
            standardOrderCalendars.AddChild(StandardOrderPermissions.StandardOrderCalendars.InitCalendars, L("Permission:InitCalendars"));

            //STANDARD ORDER EMPLOYEE CALENDARS
            var standardOrderEmployeeCalendars = effectiveStoreManagement.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.Default, L("Permission:StandardOrderEmployeeCalendars"));
            // The employee-calendars node has ten children. The BingUser family (bind, update,
            // unbind, batch and export batch) plus UpdateUserStatus and SyncEmployeeCalendars can
            // each be granted without the plain CRUD entries.
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.Create, L("Permission:Create"));
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.Edit, L("Permission:Edit"));
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.Delete, L("Permission:Delete"));
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.BingUser, L("Permission:BingUser"));
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.UpdateBingUser, L("Permission:UpdateBingUser"));
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.UnBingUser, L("Permission:UnBingUser"));
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.UpdateUserStatus, L("Permission:UpdateUserStatus"));
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.BatchBingUser, L("Permission:BatchBingUser"));
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.ExportBatchBingUser, L("Permission:ExportBatchBingUser"));
            standardOrderEmployeeCalendars.AddChild(StandardOrderPermissions.StandardOrderEmployeeCalendars.SyncEmployeeCalendars, L("Permission:SyncEmployeeCalendars"));
            // The tracking-cards entry is top-level with CRUD children. The scan and print entries
            // under the app node at the end are separate names and are not implied by these.
            var standardTrackingCards = standardOrderGroup.AddPermission(StandardOrderPermissions.StandardTrackingCards.Default, L("Permission:StandardTrackingCards"));
            standardTrackingCards.AddChild(StandardOrderPermissions.StandardTrackingCards.Create, L("Permission:Create"));
            standardTrackingCards.AddChild(StandardOrderPermissions.StandardTrackingCards.Edit, L("Permission:Edit"));
            standardTrackingCards.AddChild(StandardOrderPermissions.StandardTrackingCards.Delete, L("Permission:Delete"));
            // The APS order results entry is top-level on the group with create, edit and delete.
            var apsOrderResults = standardOrderGroup.AddPermission(StandardOrderPermissions.APSOrderResults.Default, L("Permission:APSOrderResults"));
            apsOrderResults.AddChild(StandardOrderPermissions.APSOrderResults.Create, L("Permission:Create"));
            apsOrderResults.AddChild(StandardOrderPermissions.APSOrderResults.Edit, L("Permission:Edit"));
            apsOrderResults.AddChild(StandardOrderPermissions.APSOrderResults.Delete, L("Permission:Delete"));
            //订单池
            var orderPools = mpsOrderManagement.AddChild(StandardOrderPermissions.OrderPools.Default, L("Permission:OrderPools"));
            // The order-pool actions Scheduling, Reload, ConfirmScheduling and Reject are separate
            // names. A role can hold Scheduling without ConfirmScheduling or Reject.
            orderPools.AddChild(StandardOrderPermissions.OrderPools.Scheduling, L("Permission:Scheduling"));
            orderPools.AddChild(StandardOrderPermissions.OrderPools.Reload, L("Permission:Reload"));
            orderPools.AddChild(StandardOrderPermissions.OrderPools.ConfirmScheduling, L("Permission:ConfirmScheduling"));
            orderPools.AddChild(StandardOrderPermissions.OrderPools.Reject, L("Permission:Reject"));

            //报工查询
            var standardOrderViews = mpsSchedulingManagement.AddChild(StandardOrderPermissions.StandardOrderViews.Default, ML("Menu:StandardOrderView"));
            // The order-view node hangs under mpsSchedulingManagement. Import is shown with the
            // bare Import key, and Audit is a separate grant.
            standardOrderViews.AddChild(StandardOrderPermissions.StandardOrderViews.Import, L("Import"));
            standardOrderViews.AddChild(StandardOrderPermissions.StandardOrderViews.Audit, L("Permission:Audit"));

            //排产流程图设计
            var workflowDesigners = mpsOrderManagement.AddChild(StandardOrderPermissions.WorkflowDesigners.Default, ML("Menu:ProductionCapacityDesign"));
            // The workflow designer's display name uses the Menu:ProductionCapacityDesign key
            // through ML. It is a definition separate from the ProductionCapacityDesign child
            // under production capacity, which uses an L key.
            workflowDesigners.AddChild(StandardOrderPermissions.WorkflowDesigners.Create, L("Permission:Create"));
            workflowDesigners.AddChild(StandardOrderPermissions.WorkflowDesigners.Edit, L("Permission:Edit"));
            workflowDesigners.AddChild(StandardOrderPermissions.WorkflowDesigners.Delete, L("Permission:Delete"));

            //标准品质检验            
            reportAnalysisManagement.AddChild(StandardOrderPermissions.StandardQualityInspections.Default, ML("Menu:StandardQualityInspection")).AddChild(StandardOrderPermissions.StandardQualityInspections.View, L("Permission:View"));
            // The history page is defined with the same chained pattern, so its View child sits
            // under the history page, one level below the quality-management node.
            reportAnalysisManagement.AddChild(StandardOrderPermissions.StandardQualityInspectionHistory.Default, ML("Menu:StandardQualityInspectionHistory")).AddChild(StandardOrderPermissions.StandardQualityInspectionHistory.View, L("Permission:View"));

            //标准品质检验项明细
            var standardQualityInspectionDetails = standardOrderGroup.AddPermission(StandardOrderPermissions.StandardQualityInspectionDetails.Default, L("Permission:StandardQualityInspectionDetails"));
            // The quality-inspection details entry is top-level on the group, not under the
            // quality-management node. It holds create, edit and delete.
            standardQualityInspectionDetails.AddChild(StandardOrderPermissions.StandardQualityInspectionDetails.Create, L("Permission:Create"));
            standardQualityInspectionDetails.AddChild(StandardOrderPermissions.StandardQualityInspectionDetails.Edit, L("Permission:Edit"));
            standardQualityInspectionDetails.AddChild(StandardOrderPermissions.StandardQualityInspectionDetails.Delete, L("Permission:Delete"));

            //标准批次物料申领
            var batchMaterialRequisitions = standardOrderGroup.AddPermission(StandardOrderPermissions.BatchMaterialRequisitions.Default, L("Permission:BatchMaterialRequisitions"));
            // The material requisitions entry is top-level with create, edit and delete. It is
            // independent of the BatchMaterialRequisition entry under the app node.
            batchMaterialRequisitions.AddChild(StandardOrderPermissions.BatchMaterialRequisitions.Create, L("Permission:Create"));
            batchMaterialRequisitions.AddChild(StandardOrderPermissions.BatchMaterialRequisitions.Edit, L("Permission:Edit"));
            batchMaterialRequisitions.AddChild(StandardOrderPermissions.BatchMaterialRequisitions.Delete, L("Permission:Delete"));

            //标准批次物料申领明细
            var batchMaterialRequisitionDetails = standardOrderGroup.AddPermission(StandardOrderPermissions.BatchMaterialRequisitionDetails.Default, L("Permission:BatchMaterialRequisitionDetails"));
            // The requisition-details entry is its own top-level definition, not a child of
            // requisitions, so granting one does not nest under the other.
            batchMaterialRequisitionDetails.AddChild(StandardOrderPermissions.BatchMaterialRequisitionDetails.Create, L("Permission:Create"));
            batchMaterialRequisitionDetails.AddChild(StandardOrderPermissions.BatchMaterialRequisitionDetails.Edit, L("Permission:Edit"));
            batchMaterialRequisitionDetails.AddChild(StandardOrderPermissions.BatchMaterialRequisitionDetails.Delete, L("Permission:Delete"));

            //标准发料批次物料申领指定数据库
            var batchMaterialRequisitionAssignDatas = standardOrderGroup.AddPermission(StandardOrderPermissions.BatchMaterialRequisitionAssignDatas.Default, L("Permission:BatchMaterialRequisitionAssignDatas"));
            // The requisition assign-data entry is another top-level definition with the same
            // three CRUD children.
            batchMaterialRequisitionAssignDatas.AddChild(StandardOrderPermissions.BatchMaterialRequisitionAssignDatas.Create, L("Permission:Create"));
            batchMaterialRequisitionAssignDatas.AddChild(StandardOrderPermissions.BatchMaterialRequisitionAssignDatas.Edit, L("Permission:Edit"));
            batchMaterialRequisitionAssignDatas.AddChild(StandardOrderPermissions.BatchMaterialRequisitionAssignDatas.Delete, L("Permission:Delete"));


            //标准批次配料
            var batchMaterialPrepares = standardOrderGroup.AddPermission(StandardOrderPermissions.BatchMaterialPrepares.Default, L("Permission:BatchMaterialPrepares"));
            // The material-prepare entry is top-level with CRUD children, separate from the
            // prepare and prepare-operation entries under the app node.
            batchMaterialPrepares.AddChild(StandardOrderPermissions.BatchMaterialPrepares.Create, L("Permission:Create"));
            batchMaterialPrepares.AddChild(StandardOrderPermissions.BatchMaterialPrepares.Edit, L("Permission:Edit"));
            batchMaterialPrepares.AddChild(StandardOrderPermissions.BatchMaterialPrepares.Delete, L("Permission:Delete"));

            //标准批次配料明细
            var batchMaterialPrepareDetails = standardOrderGroup.AddPermission(StandardOrderPermissions.BatchMaterialPrepareDetails.Default, L("Permission:BatchMaterialPrepareDetails"));
            // The prepare-details entry is a separate top-level definition beside prepares, not
            // beneath it.
            batchMaterialPrepareDetails.AddChild(StandardOrderPermissions.BatchMaterialPrepareDetails.Create, L("Permission:Create"));
            batchMaterialPrepareDetails.AddChild(StandardOrderPermissions.BatchMaterialPrepareDetails.Edit, L("Permission:Edit"));
            batchMaterialPrepareDetails.AddChild(StandardOrderPermissions.BatchMaterialPrepareDetails.Delete, L("Permission:Delete"));

            //标准配料指定数据库
            var batchMaterialPrepareAssignDatas = standardOrderGroup.AddPermission(StandardOrderPermissions.BatchMaterialPrepareAssignDatas.Default, L("Permission:BatchMaterialPrepareAssignDatas"));
            // The prepare assign-data entry follows the same top-level CRUD pattern as the
            // requisition assign-data entry.
            batchMaterialPrepareAssignDatas.AddChild(StandardOrderPermissions.BatchMaterialPrepareAssignDatas.Create, L("Permission:Create"));
            batchMaterialPrepareAssignDatas.AddChild(StandardOrderPermissions.BatchMaterialPrepareAssignDatas.Edit, L("Permission:Edit"));
            batchMaterialPrepareAssignDatas.AddChild(StandardOrderPermissions.BatchMaterialPrepareAssignDatas.Delete, L("Permission:Delete"));

            //标准工单工序产能
            var standardWorkOrderCapacities = standardOrderGroup.AddPermission(StandardOrderPermissions.StandardWorkOrderCapacities.Default, L("Permission:StandardWorkOrderCapacities"));
            // The work-order capacity entry is top-level with create, edit and delete.
            standardWorkOrderCapacities.AddChild(StandardOrderPermissions.StandardWorkOrderCapacities.Create, L("Permission:Create"));
            standardWorkOrderCapacities.AddChild(StandardOrderPermissions.StandardWorkOrderCapacities.Edit, L("Permission:Edit"));
            standardWorkOrderCapacities.AddChild(StandardOrderPermissions.StandardWorkOrderCapacities.Delete, L("Permission:Delete"));

            //报废台账
            var scrapLedgerPermissions = productManagementPermission.AddChild(StandardOrderPermissions.ScrapLedgers.Default, ML("Menu:ScrapLedgers"));
            // The scrap-ledger node is under product management and has eleven children: plain
            // CRUD, multilingual setting, two import/export pairs and three Detail edit actions.
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.Create, L("Permission:Create"));
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.Edit, L("Permission:Edit"));
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.Delete, L("Permission:Delete"));
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.SettingMultilingual, L("Permission:SettingMultilingual"));//批量设置多语言
            // This Import display key is the bare Import key, not Permission:Import.
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.Import, L("Import"));
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.Export, L("Permission:Export"));
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.ImportData, L("Permission:ImportData"));
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.ExportData, L("Permission:ExportData"));
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.CreateDetail, L("Permission:CreateDetail"));
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.EditDetail, L("Permission:EditDetail"));
            // After this last scrap-ledger child, the StandardProductDrawings node is added under
            // product management with no children and no variable kept.
            scrapLedgerPermissions.AddChild(StandardOrderPermissions.ScrapLedgers.DeleteDetail, L("Permission:DeleteDetail"));

            //标准产品图纸
            productManagementPermission.AddChild(StandardOrderPermissions.StandardProductDrawings.Default, ML("Menu:StandardProductDrawings"));


            // The app parent's name is written inline, not taken from StandardOrderPermissions, so
            // it changes only here. Its seven children use constants and StandardOrderApp: display
            // keys, and each can be granted separately from the web-page permissions above.
            var standardOrderApp = standardOrderGroup.AddPermission("StandardOrder.StandardOrderApp", L("Permission:StandardOrderApp"));
            //标准物料申领
            standardOrderApp.AddChild(StandardOrderPermissions.StandardOrderApp.BatchMaterialRequisition, L("StandardOrderApp:BatchMaterialRequisition"));
            //标准批次配料
            standardOrderApp.AddChild(StandardOrderPermissions.StandardOrderApp.BatchMaterialPrepare, L("StandardOrderApp:BatchMaterialPrepare"));
            //标准产线流转卡扫描
            standardOrderApp.AddChild(StandardOrderPermissions.StandardOrderApp.StandardTrackingCardScan, L("StandardOrderApp:StandardTrackingCardScan"));
            //标准产线工序流转卡打印
            standardOrderApp.AddChild(StandardOrderPermissions.StandardOrderApp.StandardTrackingCardPrint, L("StandardOrderApp:StandardTrackingCardPrint"));
            //标准配料操作APP
            standardOrderApp.AddChild(StandardOrderPermissions.StandardOrderApp.BatchMaterialPrepareOper, L("StandardOrderApp:BatchMaterialPrepareOper"));

            //查看图片
            standardOrderApp.AddChild(StandardOrderPermissions.StandardOrderApp.LookPicture, L("StandardOrderApp:LookPicture"));
            //产量统计
            standardOrderApp.AddChild(StandardOrderPermissions.StandardOrderApp.ProductionStatistics, L("StandardOrderApp:ProductionStatistics"));
        }

        /// <summary>
        /// Builds a LocalizableString bound to StandardOrderResource. The key is only resolved when
        /// the text is displayed, and a key the resource lacks is shown as the key itself.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<StandardOrderResource>(name);
        }
        /// <summary>
        /// Builds a LocalizableString bound to IntergrationResource instead. It is used here for
        /// the Menu: keys.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }        
    }    
}
