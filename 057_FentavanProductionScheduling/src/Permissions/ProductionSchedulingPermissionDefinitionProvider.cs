/*
 * Builds the permission tree for the production-scheduling module when ABP calls Define on this
 * provider while it collects permission definitions. Four groups are fetched or created first, a
 * few top-level permissions are hung on them, and each later AddChild call nests a permission
 * under one of those top-level ones. That is why the top-level variables are declared at the
 * start, before any section below uses them. Display names are localizable strings resolved later:
 * L uses this module's ProductionSchedulingResource and ML uses the shared IntergrationResource.
 * Every definition here passes MultiTenancySides.Both, so each permission can be granted on the
 * host side and inside tenants.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.ProductionScheduling.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.ProductionScheduling.Permissions
{
    /// <summary>
    /// Holds no state and only contributes definitions through Define; ABP reads the resulting tree
    /// from the context it passes in.
    /// </summary>
    public class ProductionSchedulingPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Order matters only where a variable is used: each AddChild target must already exist.
        /// Sibling permissions keep the order in which they are added. The dotted name strings are
        /// plain text, so nesting comes only from which object AddChild is called on.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // The group is identified by the name "WorkShopManage", not by the variable name. In
            // this method the group receives only the three workshop permissions: WorkShopScan,
            // WorkShopFileTransfer and WorkShopMathSilo.
            var ProductionSchedulingGroup = context.GetGroupOrAdd(name: "WorkShopManage", displayName: L("Permission:WorkshopManager"));

            // The "SystemSetting" group gets a single top-level permission, SystemFactorySetting.
            // All factory master-data permissions hang below that permission.
            var SystemSetting = context.GetGroupOrAdd(name: "SystemSetting", displayName: L("Permission:SystemSetting"));

            // The variable WorkShopScheduling holds the "SchedulingManage" group. Both
            // ProductionSetting and ProductionScheduling are attached to it. GetGroupOrAdd returns
            // an existing group when the name is already defined, so a repeated name reuses that
            // group.
            var WorkShopScheduling = context.GetGroupOrAdd(name: "SchedulingManage", displayName: L("Permission:SchedulingManager"));

            #region 作业调度
            // ProductionSetting is the parent of the batch-related settings entries and of
            // SplitSawSettings, which is added after the regions close. That later use is why this
            // variable must stay in scope for the whole method.
            var ProductionSetting = WorkShopScheduling.GetPermissionOrAdd(name: "ProductionSetting", displayName: L("Permission:ProductionSetting"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // ProductionScheduling is the parent of most of the module's screens: plans, batch
            // history, order pools, work orders, batches, queues, work station, adjustments and
            // the calendar.
            var ProductionScheduling = WorkShopScheduling.GetPermissionOrAdd(name: "ProductionScheduling", displayName: L("Permission:ProductionScheduling"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // System_FactorySetting is the parent for WorkGroups, Operations, Machines and
            // ProductionLines, each with Create, Edit and Delete children.
            var System_FactorySetting = SystemSetting.GetPermissionOrAdd(name: "SystemFactorySetting", displayName: L("Permission:SystemFactorySetting"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // The group object from this chain is not kept. OptimizeSettings holds the
            // "OptimizationSetting" permission, not the "OptimizationManage" group. Adding a
            // second permission to that group means calling GetGroupOrAdd again with the same
            // name.
            var OptimizeSettings = context.GetGroupOrAdd(name: "OptimizationManage", displayName: L("Permission:OptimizationManager")).GetPermissionOrAdd(name: "OptimizationSetting", displayName: L("Permission:OptimizationSetting"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Registers WorkShopScan as a top-level permission of the "WorkShopManage" group. No
            // children are attached to it in this method.
            var WorkShopScan = ProductionSchedulingGroup.GetPermissionOrAdd(name: "WorkShopScan", displayName: L("Permission:WorkShopScan"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Both this permission and its child ProductionScheduling.FileTransfers use the
            // display key "Menu:FileTransfers" from the shared resource. Two levels of the tree
            // therefore show the same label, and only the name strings tell them apart.
            var FileTransfers = ProductionSchedulingGroup.GetPermissionOrAdd(name: "WorkShopFileTransfer", displayName: ML("Menu:FileTransfers"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            // The permission name is "WorkShopMathSilo" while the label comes from
            // "Menu:StereoscopicSilo". Checks must use the name string. No children are attached
            // to it here.
            var StereoscopicSilo = ProductionSchedulingGroup.GetPermissionOrAdd(name: "WorkShopMathSilo", displayName: ML("Menu:StereoscopicSilo"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            #region 系统设置

            // Each master-data entity follows the same shape: a parent from an ML menu label plus
            // Create, Edit and Delete children labelled through L. The name string is what a
            // caller passes when checking a permission, so it must be matched exactly as written.
            var workGroups = System_FactorySetting.AddChild(name: "ProductionScheduling.Basic.WorkGroups", displayName: ML("Menu:WorkGroups"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workGroups.AddChild(name: "ProductionScheduling.Basic.WorkGroups.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workGroups.AddChild(name: "ProductionScheduling.Basic.WorkGroups.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workGroups.AddChild(name: "ProductionScheduling.Basic.WorkGroups.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Same parent-plus-three-actions shape as WorkGroups. The parent label comes from the
            // shared resource and the action labels from this module's resource.
            var operations = System_FactorySetting.AddChild(name: "ProductionScheduling.Basic.Operations", displayName: ML("Menu:Operations"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            operations.AddChild(name: "ProductionScheduling.Basic.Operations.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            operations.AddChild(name: "ProductionScheduling.Basic.Operations.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            operations.AddChild(name: "ProductionScheduling.Basic.Operations.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Machines follows the same pattern, again nested under SystemFactorySetting.
            var machines = System_FactorySetting.AddChild(name: "ProductionScheduling.Basic.Machines", displayName: ML("Menu:Machines"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            machines.AddChild(name: "ProductionScheduling.Basic.Machines.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            machines.AddChild(name: "ProductionScheduling.Basic.Machines.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            machines.AddChild(name: "ProductionScheduling.Basic.Machines.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);


            // These names lack the ".Basic" segment used by the sibling entries. That changes only
            // the string callers must match; the entry still sits under SystemFactorySetting
            // because AddChild is called on System_FactorySetting.
            var productionLines = System_FactorySetting.AddChild(name: "ProductionScheduling.ProductionLines", displayName: ML("Menu:ProductionLines"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionLines.AddChild(name: "ProductionScheduling.ProductionLines.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionLines.AddChild(name: "ProductionScheduling.ProductionLines.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionLines.AddChild(name: "ProductionScheduling.ProductionLines.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            #endregion

            #region 作业调度

            // The variable workStation holds the ProductionSchedulingPlans permission. The
            // permission named ProductionScheduling.WorkStation is held by workStation2 further
            // down.
            var workStation = ProductionScheduling.AddChild(name: "ProductionScheduling.Basic.ProductionSchedulingPlans", displayName: ML("Menu:ProductionSchedulingPlans"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            // This name runs "ProductionSchedulingPlansOptimizeLog" with no dot before
            // OptimizeLog, so it is not the parent name plus a suffix. It is still a child of the
            // plans permission because of the AddChild call.
            workStation.AddChild(name: "ProductionScheduling.Basic.ProductionSchedulingPlansOptimizeLog", displayName: L("Permission:OptimizeLog"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // The plan actions below are all direct children of the plans permission; the blank
            // lines between some of them do not change the nesting.
            workStation.AddChild(name: "ProductionScheduling.Basic.ProductionSchedulingPlans.OptimizeSolution", displayName: L("Permission:OptimizeSolution"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workStation.AddChild(name: "ProductionScheduling.Basic.ProductionSchedulingPlans.SolutionDate", displayName: L("Permission:SolutionDate"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workStation.AddChild(name: "ProductionScheduling.Basic.ProductionSchedulingPlans.CreateProductionBatch", displayName: L("Permission:CreateProductionBatch"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workStation.AddChild(name: "ProductionScheduling.Basic.ProductionSchedulingPlans.RevokeProductionSolution", displayName: L("Permission:RevokeProductionSolution"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            workStation.AddChild(name: "ProductionScheduling.Basic.ProductionSchedulingPlans.ChangeRouting", displayName: L("Permission:ChangeRouting"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            workStation.AddChild(name: "ProductionScheduling.Basic.ProductionSchedulingPlans.DeleteOrder", displayName: L("Permission:DeleteOrder"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // AddChild returns the new child, so the chained call nests one level deeper.
            // ProductionBatchSettings becomes a child of ProductionSetting, and
            // ProductionBatchSettings.Save becomes a child of ProductionBatchSettings, a
            // grandchild of ProductionSetting.
            ProductionSetting.AddChild(name: "ProductionScheduling.ProductionBatchSettings", displayName: L("Permission:ProductionSolutionSetting"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both).AddChild(name: "ProductionScheduling.ProductionBatchSettings.Save", displayName: L("Permission:Save"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Same chaining: BatchSettings under ProductionSetting, with BatchSettings.Save nested
            // under BatchSettings.
            ProductionSetting.AddChild(name: "ProductionScheduling.BatchSettings", displayName: L("Permission:BatchSetting"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both).AddChild(name: "ProductionScheduling.BatchSettings.Save", displayName: L("Permission:Save"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Chaining again: BatchHistory sits under ProductionScheduling and BatchHistory.Select
            // sits under BatchHistory. Neither object is kept in a variable, so nothing else can
            // be added to them later in this method.
            ProductionScheduling.AddChild(name: "ProductionScheduling.Basic.BatchHistory", displayName: ML("Menu:BatchHistory"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both).AddChild(name: "ProductionScheduling.Basic.BatchHistory.Select", displayName: L("Permission:Select"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // The imported optimize data screen gets Import, Delete and View actions as children.
            var optimizeImportDatum = ProductionScheduling.AddChild(name: "ProductionScheduling.ImportOptimizeData", displayName: ML("Menu:ImportOptimizeData"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeImportDatum.AddChild(name: "ProductionScheduling.ImportOptimizeData.Import", displayName: L("Permission:Import"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeImportDatum.AddChild(name: "ProductionScheduling.ImportOptimizeData.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeImportDatum.AddChild(name: "ProductionScheduling.ImportOptimizeData.View", displayName: L("Permission:View"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // This is the Basic.OrderPool entry. A separately named ProductionSolutionOrderPool
            // entry is defined later; the two are distinct permissions with no link between them.
            var orderPool = ProductionScheduling.AddChild(name: "ProductionScheduling.Basic.OrderPool", displayName: ML("Menu:OrderPool"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            orderPool.AddChild(name: "ProductionScheduling.Basic.OrderPool.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            orderPool.AddChild(name: "ProductionScheduling.Basic.OrderPool.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            orderPool.AddChild(name: "ProductionScheduling.Basic.OrderPool.Reset", displayName: L("Permission:Reset"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            // The name says CreateProductionSolution but the label key is the generic
            // "Permission:Create". Users see only the label, while checks use the full name.
            orderPool.AddChild(name: "ProductionScheduling.Basic.OrderPool.CreateProductionSolution", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            orderPool.AddChild(name: "ProductionScheduling.Basic.OrderPool.Search", displayName: L("Permission:Search"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            orderPool.AddChild(name: "ProductionScheduling.Basic.OrderPool.Reject", displayName: L("Permission:Reject"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            orderPool.AddChild(name: "ProductionScheduling.Basic.OrderPool.PriorityColor", displayName: L("Permission:PriorityColor"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // The work order screen gets ten action children, covering reload, viewing saw
            // pictures, clearing the two CNC barcodes, file transfer, synchronization, confirming
            // optimize results, XML and JSON export, and printing.
            var workOrder = ProductionScheduling.AddChild(name: "ProductionScheduling.Basic.WorkOrders", displayName: ML("Menu:WorkOrders"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.Reload", displayName: L("Permission:Reload"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.LookSawPicture", displayName: L("Permission:LookSawPicture"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.ClearCncbarcode1", displayName: L("Permission:ClearCncbarcode1"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.ClearCncbarcode2", displayName: L("Permission:ClearCncbarcode2"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.FileTransfer", displayName: L("Permission:FileTransfer"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.SynchronizationWorkOrder", displayName: L("Permission:SynchronizationWorkOrder"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.ConfirmOptimizeResult", displayName: L("Permission:ConfirmOptimizeResult"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.ExportXML", displayName: L("Permission:ExportXML"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.ExportJson", displayName: L("Permission:ExportJson"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workOrder.AddChild(name: "ProductionScheduling.Basic.WorkOrders.Print", displayName: L("Permission:Print"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            #region 算法设置
            // OptimizeSettings with a capital O is the "OptimizationSetting" permission. The
            // lowercase optimizeSettings is its child
            // "ProductionScheduling.Basic.OptimizeSettings". Only the case separates the two
            // variables.
            var optimizeSettings = OptimizeSettings.AddChild(name: "ProductionScheduling.Basic.OptimizeSettings", displayName: ML("Menu:OptimizeSettings"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeSettings.AddChild(name: "ProductionScheduling.Basic.OptimizeSettings.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeSettings.AddChild(name: "ProductionScheduling.Basic.OptimizeSettings.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeSettings.AddChild(name: "ProductionScheduling.Basic.OptimizeSettings.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // PartOptParams hangs directly on the OptimizationSetting permission, as a sibling of
            // the optimize settings entry rather than beneath it.
            var partOptParams = OptimizeSettings.AddChild(name: "ProductionScheduling.PartOptParams", displayName: ML("Menu:PartOptParams"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            partOptParams.AddChild(name: "ProductionScheduling.PartOptParams.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            partOptParams.AddChild(name: "ProductionScheduling.PartOptParams.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            partOptParams.AddChild(name: "ProductionScheduling.PartOptParams.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // PartSawParams is a third sibling under OptimizationSetting, with the same Create,
            // Edit and Delete children.
            var partSawParams = OptimizeSettings.AddChild(name: "ProductionScheduling.PartSawParams", displayName: ML("Menu:PartSawParams"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            partSawParams.AddChild(name: "ProductionScheduling.PartSawParams.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            partSawParams.AddChild(name: "ProductionScheduling.PartSawParams.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            partSawParams.AddChild(name: "ProductionScheduling.PartSawParams.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            #endregion
            // The production batch entry carries the largest set of actions here, twenty children
            // in all. The blank lines between them are only visual; every action below is a direct
            // child of productionBatch.
            var productionBatch = ProductionScheduling.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs", displayName: ML("Menu:ProductionBatchs"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.Reload", displayName: L("Permission:Reload"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.Reject", displayName: L("Permission:Reject"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.Optimize", displayName: L("Permission:Optimize"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.BatchRelease", displayName: L("Permission:BatchRelease"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.CreateBatchOrder", displayName: L("Permission:CreateBatchOrder"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.TranferFileLog", displayName: L("Permission:TranferFileLog"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.BoardReport", displayName: L("Permission:BoardReport"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.SurplusMaterial", displayName: L("Permission:SurplusMaterial"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.UpdateRouting", displayName: L("Permission:UpdateRouting"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.ToWorkOrder", displayName: L("Permission:ToWorkOrder"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Lock and Unlock are separate permissions, so granting one does not grant the other.
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.Lock", displayName: L("Permission:Lock"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.Unlock", displayName: L("Permission:Unlock"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.EditProductionBatchPart", displayName: L("Permission:EditProductionBatchPart"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.DeleteBatchOrder", displayName: L("Permission:DeleteBatchOrder"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // UpdateWorkShop, Urgent, CancelUrgent and MakeMaterialRequisitionOrder continue the
            // same flat list under productionBatch.
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.UpdateWorkShop", displayName: L("Permission:UpdateWorkShop"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.Urgent", displayName: L("Permission:Urgent"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.CancelUrgent", displayName: L("Permission:CancelUrgent"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.MakeMaterialRequisitionOrder", displayName: L("Permission:MakeMaterialRequisitionOrder"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // UpdateDate and BatchPackageConfirm close the batch action list.
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.UpdateDate", displayName: L("Permission:UpdateDate"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionBatch.AddChild(name: "ProductionScheduling.Basic.ProductionBatchs.BatchPackageConfirm", displayName: L("Permission:BatchPackageConfirm"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Solution batches get three actions whose names and labels differ. The name ends in
            // .Create but is labelled CreateProductionBatch, and the .Delete name is labelled
            // RejectSolution.
            var productionSolutionBatchs = ProductionScheduling.AddChild(name: "ProductionScheduling.Basic.ProductionSolutionBatchs", displayName: ML("Menu:ProductionSolutionBatchs"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionSolutionBatchs.AddChild(name: "ProductionScheduling.Basic.ProductionSolutionBatchs.Create", displayName: L("Permission:CreateProductionBatch"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionSolutionBatchs.AddChild(name: "ProductionScheduling.Basic.ProductionSolutionBatchs.Reload", displayName: L("Permission:Reload"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            // Code checking this action must use the ".Delete" name even though users see the
            // RejectSolution label.
            productionSolutionBatchs.AddChild(name: "ProductionScheduling.Basic.ProductionSolutionBatchs.Delete", displayName: L("Permission:RejectSolution"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // The optimize queue entry gets Start, Stop, Search, Clear and Rest actions. "Rest" is
            // used for both the name and the label key as written.
            var optimizeQueues = ProductionScheduling.AddChild(name: "ProductionScheduling.Basic.OptimizeQueues", displayName: ML("Menu:OptimizeQueues"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeQueues.AddChild(name: "ProductionScheduling.Basic.OptimizeQueues.Start", displayName: L("Permission:Start"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeQueues.AddChild(name: "ProductionScheduling.Basic.OptimizeQueues.Stop", displayName: L("Permission:Stop"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeQueues.AddChild(name: "ProductionScheduling.Basic.OptimizeQueues.Search", displayName: L("Permission:Search"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeQueues.AddChild(name: "ProductionScheduling.Basic.OptimizeQueues.Clear", displayName: L("Permission:Clear"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            optimizeQueues.AddChild(name: "ProductionScheduling.Basic.OptimizeQueues.Rest", displayName: L("Permission:Rest"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // workStation2 holds the ProductionScheduling.WorkStation permission. Its
            // StartOptimize, StopOptimize and Reset actions are separate from the queue's Start
            // and Stop.
            var workStation2 = ProductionScheduling.AddChild(name: "ProductionScheduling.WorkStation", displayName: ML("Menu:WorkStation"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workStation2.AddChild(name: "ProductionScheduling.WorkStation.StartOptimize", displayName: L("Permission:StartOptimize"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workStation2.AddChild(name: "ProductionScheduling.WorkStation.StopOptimize", displayName: L("Permission:StopOptimize"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            workStation2.AddChild(name: "ProductionScheduling.WorkStation.Reset", displayName: L("Permission:Reset"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            #region 信息栏设置
            // Although it sits among the scheduling entries, InformationBars attaches to
            // OptimizeSettings, the OptimizationSetting permission in the "OptimizationManage"
            // group, not to ProductionScheduling.
            var informationBars = OptimizeSettings.AddChild(name: "ProductionScheduling.InformationBars", displayName: ML("Menu:InformationBars"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            informationBars.AddChild(name: "ProductionScheduling.InformationBars.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            informationBars.AddChild(name: "ProductionScheduling.InformationBars.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            informationBars.AddChild(name: "ProductionScheduling.InformationBars.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            informationBars.AddChild(name: "ProductionScheduling.InformationBars.Import", displayName: L("Permission:Import"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            #endregion

            #region 车间扫描

            // FileTransfer (singular) is the child of the top-level FileTransfers permission in
            // the "WorkShopManage" group. Its Create, Edit and Delete actions therefore sit two
            // levels below that group.
            var FileTransfer = FileTransfers.AddChild(name: "ProductionScheduling.FileTransfers", displayName: ML("Menu:FileTransfers"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            FileTransfer.AddChild(name: "ProductionScheduling.FileTransfers.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            FileTransfer.AddChild(name: "ProductionScheduling.FileTransfers.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            FileTransfer.AddChild(name: "ProductionScheduling.FileTransfers.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            #endregion

            #region 车间计划

            // Scheme adjustment gets Search plus two adjustment actions, one for solutions and one
            // for factories.
            var SchemeAdjustment = ProductionScheduling.AddChild(name: "ProductionScheduling.SchemeAdjustment", displayName: ML("Menu:SchemeAdjustment"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            SchemeAdjustment.AddChild(name: "ProductionScheduling.SchemeAdjustment.Search", displayName: L("Permission:Search"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            SchemeAdjustment.AddChild(name: "ProductionScheduling.SchemeAdjustment.AdjustmentSolution", displayName: L("Permission:AdjustmentSolution"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            SchemeAdjustment.AddChild(name: "ProductionScheduling.SchemeAdjustment.AdjustmentFactory", displayName: L("Permission:AdjustmentFactory"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Delivery day change exposes a single action, for updating the second delivery date.
            var DeliveryDayChange = ProductionScheduling.AddChild(name: "ProductionScheduling.DeliveryDayChange", displayName: ML("Menu:DeliveryDayChange"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            DeliveryDayChange.AddChild(name: "ProductionScheduling.DeliveryDayChange.UpdateSecondDeliveryDate", displayName: L("Permission:UpdateSecondDeliveryDate"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            #endregion

            #region 作业调度-订单池重设计
            // This order pool is registered as its own entry under ProductionScheduling with six
            // actions. Its names share no prefix with the Basic.OrderPool permissions, so granting
            // one set does not match checks on the other.
            var productionSolutionOrderPool = ProductionScheduling.AddChild(name: "ProductionScheduling.ProductionSolutionOrderPool", displayName: ML("Menu:ProductionSolutionOrderPool"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionSolutionOrderPool.AddChild(name: "ProductionScheduling.ProductionSolutionOrderPool.Reload", displayName: L("Permission:Reload"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionSolutionOrderPool.AddChild(name: "ProductionScheduling.ProductionSolutionOrderPool.CreateProductionSolution", displayName: L("Permission:CreateProductionSolution"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionSolutionOrderPool.AddChild(name: "ProductionScheduling.ProductionSolutionOrderPool.Reject", displayName: L("Permission:Reject"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionSolutionOrderPool.AddChild(name: "ProductionScheduling.ProductionSolutionOrderPool.EditPlanStartDate", displayName: L("Permission:EditPlanStartDate"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionSolutionOrderPool.AddChild(name: "ProductionScheduling.ProductionSolutionOrderPool.EditPlan", displayName: L("Permission:EditPlan"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            productionSolutionOrderPool.AddChild(name: "ProductionScheduling.ProductionSolutionOrderPool.EditIsUrgent", displayName: L("Permission:EditIsUrgent"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            #endregion

            // The calendar is registered with no children, and the returned permission is not
            // kept.
            ProductionScheduling.AddChild(name: "ProductionScheduling.ProductionBatchCalendar", displayName: ML("Menu:ProductionBatchCalendar"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            #endregion

            #endregion

            // The label here comes from ML with a "Permission:" key. That key is looked up in
            // IntergrationResource, not in ProductionSchedulingResource where the other
            // "Permission:" keys resolve.
            var SplitSawSetting = ProductionSetting.AddChild(name: "ProductionScheduling.SplitSawSettings", displayName: ML("Permission:SplitSawSetting"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            // SplitSawSettings gets the usual Create, Edit and Delete children, nested under
            // ProductionSetting through SplitSawSetting.
            SplitSawSetting.AddChild(name: "ProductionScheduling.SplitSawSettings.Create", displayName: L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            SplitSawSetting.AddChild(name: "ProductionScheduling.SplitSawSettings.Edit", displayName: L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            SplitSawSetting.AddChild(name: "ProductionScheduling.SplitSawSettings.Delete", displayName: L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

        }

        /// <summary>
        /// Wraps a key as a localizable string bound to ProductionSchedulingResource. Nothing is
        /// translated here; the text is resolved when the permission is displayed. Each key passed
        /// to L must therefore exist in that resource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ProductionSchedulingResource>(name);
        }
        /// <summary>
        /// Same as L but bound to IntergrationResource. Switching a call between L and ML changes
        /// which resource must contain the key.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
