/*
 * Registers the engineering-order permission tree with ABP's permission system: one group, seven
 * top-level permissions, and under them page permissions with their action permissions. Define
 * builds the tree from the top down. It keeps each parent definition in a local variable so that
 * later AddChild calls can nest under it, which means a parent must exist before anything is added
 * to it. Permission names come from EngineeringOrderPermissions constants, except the group and
 * top-level names, which are string literals here. Display text is attached lazily through the L
 * and ML helpers, which bind a key to one of two localization resources.
 */
using Fentavan.EngineeringOrder.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
namespace Fentavan.EngineeringOrder.Permissions;

#pragma warning disable 618
public class EngineeringOrderPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// Depth reaches four permission levels below the group. For example, projectOrder &gt;
    /// projectOrderJobs &gt; StandardPackage &gt; RevokePackage, and workerShopOrder &gt;
    /// engineerAbnormalParts &gt; AbnormalPatchText &gt; Edit. AddChild returns the new child
    /// definition, so keeping its result is what allows a further level underneath. Calls whose
    /// result is discarded create leaves.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        //生产生线订单管理
        var engineeringOrderGroup = context.GetGroupOrAdd("EngineeringManage", L("Permission:EngineeringOrder"));

        // GetPermissionOrAdd returns an existing permission of that name in the group, or adds
        // one, so another provider using the same literal shares this node. Granted permissions
        // are stored by name, so renaming any of these literals leaves existing grants pointing at
        // a name that is no longer defined. basicSetting ends up parenting five settings pages,
        // each with a single Save action.
        var basicSetting = engineeringOrderGroup.GetPermissionOrAdd("EngineeringBasicSetting", L("Permission:BasicSetting"));
        //订单管理
        var projectOrder = engineeringOrderGroup.GetPermissionOrAdd("EngineeringProject", L("Permission:EngineeringProject"));
        //计划管理
        var schedulingOrder = engineeringOrderGroup.GetPermissionOrAdd("EngineeringScheduling", L("Permission:EngineeringScheduling"));
        //工段生产
        var workerShopOrder = engineeringOrderGroup.GetPermissionOrAdd("EngineeringWorkshop", L("Permission:EngineeringWorkshop"));
        //包件订单出入库
        var packageOrder = engineeringOrderGroup.GetPermissionOrAdd("EngineeringPackage", L("Permission:EngineeringPackage"));

        // This top-level node has no page of its own. The four pages added further down
        // (EngineerMathSilo, the production task, task history and math silo history) hang from
        // it.
        var engineeringMathSilo = engineeringOrderGroup.GetPermissionOrAdd("EngineeringMathSilo", L("Permission:EngineeringMathSilo"));
        //工程装运
        var shippingOrder = engineeringOrderGroup.GetPermissionOrAdd("EngineeringShipping", L("Permission:EngineeringShipping"));

        // 生产工程订单作业
        var projectOrderJobs = projectOrder.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.Default, ML("Menu:ProjectOrderJobs"));
        // Action labels in this block use L, so they resolve from the engineering-order resource.
        // The page node above them uses ML with a "Menu:" key, so its label comes from the
        // integration resource.
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.CreateProject, L("Permission:CreateProject"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.CreateStandardData, L("Permission:CreateStandardData"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.ImportWCCOrder, L("Permission:ImportWCCOrder"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.CreateProductionSampleOrder, L("Permission:CreateProductionSampleOrder"));//创建正式订单
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.Lock, L("Permission:Lock"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.CreateProductionOrders, L("Permission:CreateProductionOrders")); //核实数据生成订单
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.Unlock, L("Permission:Unlock"));
        // The constant named AddChild here is a permission name inside ProjectOrderJobs. It is
        // unrelated to the AddChild method being called on the same line.
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.AddChild, L("Permission:AddChild"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.Edit, L("Permission:Edit"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.Delete, L("Permission:Delete"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.Closed, L("Permission:Closed"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.Invalid, L("Permission:Invalid"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.ImportProductCatalog, L("Permission:ImportProductCatalog"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.Audit, L("Permission:Audit"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.Reject, L("Permission:Reject"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.GenerateMPR, L("Permission:GenerateMPR"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.ExcelImportStandardOrder, L("Permission:ExcelImportStandardOrder"));
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.ViewStandardPackage, L("Permission:ViewStandardPackage"));

        // Although a blank line separates it, ImportOrderInformation is still a direct child of
        // projectOrderJobs, at the same level as the actions above. It is not under the standard
        // package node below.
        projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.ImportOrderInformation, L("Permission:ImportOrderInformation"));

        //标准包管理
        var projectOrderStandardPackage = projectOrderJobs.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.StandardPackage, L("Permission:StandardPackage"));
        // These three labels use keys with the "ProjectOrderJobs:" prefix rather than
        // "Permission:", so their text must exist under those exact keys in the engineering-order
        // resource. The permission names themselves are unaffected by the key prefix.
        projectOrderStandardPackage.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.RevokePackage, L("ProjectOrderJobs:RevokePackage"));
        projectOrderStandardPackage.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.RevokePlate, L("ProjectOrderJobs:RevokePlate"));
        projectOrderStandardPackage.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.RemoveToParentPackage, L("ProjectOrderJobs:RemoveToParentPackage"));
        // From here the standard package children switch back to "Permission:" keys. All six
        // remain one level below StandardPackage, which is itself a child of projectOrderJobs.
        projectOrderStandardPackage.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.MoveInStandardPackage, L("Permission:MoveInStandardPackage"));
        projectOrderStandardPackage.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.GenerateStandardPackage, L("Permission:GenerateStandardPackage"));
        projectOrderStandardPackage.AddChild(EngineeringOrderPermissions.ProjectOrderJobs.IsAutoPackage, L("Permission:IsAutoPackage"));
        /*************************************生产工程订单作业控制***************************************************/

        // 生产工程订单作业记录
        projectOrder.AddChild(EngineeringOrderPermissions.ProjectOrderJobHistory.Default, ML("Menu:ProjectOrderJobHistory"));

       

        // 订单PA扫描
        var projectOrderPAScan = packageOrder.AddChild(EngineeringOrderPermissions.ProjectOrderPAScan.Default, ML("Menu:ProjectOrderPAScan"));
        // The PA scan page is attached to packageOrder, not projectOrder, so it appears under the
        // package top-level node with the inbound and outbound pages added later.
        projectOrderPAScan.AddChild(EngineeringOrderPermissions.ProjectOrderPAScan.Reset, L("Permission:Reset"));
        projectOrderPAScan.AddChild(EngineeringOrderPermissions.ProjectOrderPAScan.ManualScan, L("Permission:ManualScan"));//手动修改扫描
        projectOrderPAScan.AddChild(EngineeringOrderPermissions.ProjectOrderPAScan.RevokeProofingPackage, L("Permission:RevokeProofingPackage"));
        projectOrderPAScan.AddChild(EngineeringOrderPermissions.ProjectOrderPAScan.RevokeScan, L("Permission:RevokeScan"));
        // Print and Reset here share their label keys with the production scan actions further
        // down. Each is still a separate permission with its own name, and each must be granted on
        // its own.
        projectOrderPAScan.AddChild(EngineeringOrderPermissions.ProjectOrderPAScan.Print, L("Permission:Print"));
        projectOrderPAScan.AddChild(EngineeringOrderPermissions.ProjectOrderPAScan.OneKeySet, L("Permission:OneKeySet"));//一键置位

        //订单PA设置
        var projectOrderPASettings = basicSetting.AddChild(EngineeringOrderPermissions.ProjectOrderPASettings.Default, ML("Menu:ProjectOrderPASettings"));
        // Every settings page under basicSetting gets one Save action labelled with the same
        // "Permission:Save" key. They are told apart only by their constant names and their parent
        // page.
        projectOrderPASettings.AddChild(EngineeringOrderPermissions.ProjectOrderPASettings.Save, L("Permission:Save"));
        //订单设置
        var projectOrderSetting = basicSetting.AddChild(EngineeringOrderPermissions.ProjectOrderSettings.Default, ML("Menu:ProjectOrderSettings"));
        projectOrderSetting.AddChild(EngineeringOrderPermissions.ProjectOrderSettings.Save, L("Permission:Save"));
        /*************************************生产工程订单作业控制-end***************************************************/



        /************************************工程订单计划起始***************************************************/
        // 订单进度池
        var engineerOrderPoolView = schedulingOrder.AddChild(EngineeringOrderPermissions.EngineerOrderPoolView.Default, ML("Menu:EngineerOrderPoolView"));
        // The label key CreateEngineerProductionSolution differs from the constant name Create.
        // Anyone searching localization files by the constant will not find this key.
        engineerOrderPoolView.AddChild(EngineeringOrderPermissions.EngineerOrderPoolView.Create, L("Permission:CreateEngineerProductionSolution"));
        engineerOrderPoolView.AddChild(EngineeringOrderPermissions.EngineerOrderPoolView.EngineerProductionSolutionOrder, L("Permission:EngineerProductionSolutionOrder"));
        engineerOrderPoolView.AddChild(EngineeringOrderPermissions.EngineerOrderPoolView.Search, L("Permission:Search"));
        // Rest is used as the constant and label key exactly as written. Its label key must match
        // the resource entry character for character.
        engineerOrderPoolView.AddChild(EngineeringOrderPermissions.EngineerOrderPoolView.Rest, L("Permission:Rest"));

        // 订单方案调整
        var engineerSchemeAdjustment = schedulingOrder.AddChild(EngineeringOrderPermissions.EngineerSchemeAdjustment.Default, ML("Menu:EngineerSchemeAdjustment"));
        // Search reuses the shared "Permission:Search" label, the same one used by the order pool,
        // inbound, outbound and surplus material pages.
        engineerSchemeAdjustment.AddChild(EngineeringOrderPermissions.EngineerSchemeAdjustment.Search, L("Permission:Search"));
        engineerSchemeAdjustment.AddChild(EngineeringOrderPermissions.EngineerSchemeAdjustment.AdjustmentFactory, L("Permission:AdjustmentFactory"));
        engineerSchemeAdjustment.AddChild(EngineeringOrderPermissions.EngineerSchemeAdjustment.AdjustmentSolution, L("Permission:AdjustmentSolution"));
        /************************************工程订单计划结束***************************************************/


        /************************************工程装运开始***************************************************/
        //装运计划管理
        var engineerDeliveryPlans = shippingOrder.AddChild(EngineeringOrderPermissions.EngineerDeliveryPlans.Default, ML("Menu:EngineerDeliveryPlans"));
        // Six actions sit under delivery plans, all leaves. The header actions come first, then
        // the detail actions.
        engineerDeliveryPlans.AddChild(EngineeringOrderPermissions.EngineerDeliveryPlans.Create, L("Permission:Create"));
        engineerDeliveryPlans.AddChild(EngineeringOrderPermissions.EngineerDeliveryPlans.Edit, L("Permission:Edit"));
        engineerDeliveryPlans.AddChild(EngineeringOrderPermissions.EngineerDeliveryPlans.Delete, L("Permission:Delete"));
        engineerDeliveryPlans.AddChild(EngineeringOrderPermissions.EngineerDeliveryPlans.Audit, L("Permission:Audit"));
        // CreateDetail and DeleteDetail reuse the "Permission:Create" and "Permission:Delete"
        // labels of the header actions above. In a permission list, two entries each read as
        // Create and Delete, while their distinct names keep the grants separate.
        engineerDeliveryPlans.AddChild(EngineeringOrderPermissions.EngineerDeliveryPlans.CreateDetail, L("Permission:Create"));
        engineerDeliveryPlans.AddChild(EngineeringOrderPermissions.EngineerDeliveryPlans.DeleteDetail, L("Permission:Delete"));

        //打包包件装车扫描
        var engineerInBound = packageOrder.AddChild(EngineeringOrderPermissions.EngineerInBound.Default, ML("Menu:EngineerInBound"));
        // Although it sits between the shipping banners, the inbound page is attached to
        // packageOrder, as is the outbound page below. Only delivery plans and delivery history
        // hang from shippingOrder.
        engineerInBound.AddChild(EngineeringOrderPermissions.EngineerInBound.Search, L("Permission:Search"));
        engineerInBound.AddChild(EngineeringOrderPermissions.EngineerInBound.PackageIn, L("Permission:PackageIn"));
        engineerInBound.AddChild(EngineeringOrderPermissions.EngineerInBound.ComboxSearch, L("Permission:ComboxSearch"));
        //发货
        var engineerOutBound = packageOrder.AddChild(EngineeringOrderPermissions.EngineerOutBound.Default, ML("Menu:EngineerOutBound"));
        engineerOutBound.AddChild(EngineeringOrderPermissions.EngineerOutBound.Search, L("Permission:Search"));
        // PackageOut and the inbound PackageIn are separate permissions under separate pages.
        // Granting one does not grant the other.
        engineerOutBound.AddChild(EngineeringOrderPermissions.EngineerOutBound.PackageOut, L("Permission:PackageOut"));
        //工程装运历史记录
        shippingOrder.AddChild(EngineeringOrderPermissions.EngineerDeliveryHistory.Default, ML("Menu:EngineerDeliveryHistory"));
        /************************************工程装运结束***************************************************/

        //工段 - 生产计划管理
        var engineerProductionScan = workerShopOrder.AddChild(EngineeringOrderPermissions.EngineerProductionScan.Default, ML("Menu:EngineerProductionScan"));
        // The production scan page is a child of workerShopOrder. Its nine actions are all leaves
        // directly beneath it.
        engineerProductionScan.AddChild(EngineeringOrderPermissions.EngineerProductionScan.Signin, L("Permission:Signin"));
        engineerProductionScan.AddChild(EngineeringOrderPermissions.EngineerProductionScan.Signout, L("Permission:Signout"));
        // The constant CancelWorkorder keeps the key ".Cancelworkorder", while its display key is
        // CancelWorkorder. Localization lookup goes by the key, not the constant.
        engineerProductionScan.AddChild(EngineeringOrderPermissions.EngineerProductionScan.CancelWorkorder, L("Permission:CancelWorkorder"));
        // Confirm, Reset, Print, Layout, LayoutStore and Scan follow as siblings. Their order of
        // AddChild calls is the order they are kept in the page's child list.
        engineerProductionScan.AddChild(EngineeringOrderPermissions.EngineerProductionScan.Confirm, L("Permission:Confirm"));
        engineerProductionScan.AddChild(EngineeringOrderPermissions.EngineerProductionScan.Reset, L("Permission:Reset"));
        engineerProductionScan.AddChild(EngineeringOrderPermissions.EngineerProductionScan.Print, L("Permission:Print"));
        engineerProductionScan.AddChild(EngineeringOrderPermissions.EngineerProductionScan.Layout, L("Permission:Layout"));
        engineerProductionScan.AddChild(EngineeringOrderPermissions.EngineerProductionScan.LayoutStore, L("Permission:LayoutStore"));
        engineerProductionScan.AddChild(EngineeringOrderPermissions.EngineerProductionScan.Scan, L("Permission:Scan"));


        //工段扫描设置
        var engineerProductionScanSetting = basicSetting.AddChild(EngineeringOrderPermissions.EngineerProductionScanSetting.Default, ML("Menu:EngineerProductionScanSetting"));
        // A third settings page under basicSetting, with its own Save permission distinct from the
        // other Save entries.
        engineerProductionScanSetting.AddChild(EngineeringOrderPermissions.EngineerProductionScanSetting.Save, L("Permission:Save"));

        /************************************生产排程计划开始***************************************************/
        //订单排程计划管理
        var engineerProductionSchedulingPlans = schedulingOrder.AddChild(EngineeringOrderPermissions.EngineerProductionSchedulingPlans.Default, ML("Menu:EngineerProductionSchedulingPlans"));
        // Scheduling plans, like the order pool and scheme adjustment pages, hangs from
        // schedulingOrder. All six actions are leaves.
        engineerProductionSchedulingPlans.AddChild(EngineeringOrderPermissions.EngineerProductionSchedulingPlans.Reload, L("Permission:Reload"));
        engineerProductionSchedulingPlans.AddChild(EngineeringOrderPermissions.EngineerProductionSchedulingPlans.CreateProductionBatch, L("Permission:CreateProductionBatch"));
        engineerProductionSchedulingPlans.AddChild(EngineeringOrderPermissions.EngineerProductionSchedulingPlans.SolutionDate, L("Permission:SolutionDate"));
        engineerProductionSchedulingPlans.AddChild(EngineeringOrderPermissions.EngineerProductionSchedulingPlans.RevokeProductionSolution, L("Permission:RevokeProductionSolution"));
        engineerProductionSchedulingPlans.AddChild(EngineeringOrderPermissions.EngineerProductionSchedulingPlans.ChangeRouting, L("Permission:ChangeRouting"));
        engineerProductionSchedulingPlans.AddChild(EngineeringOrderPermissions.EngineerProductionSchedulingPlans.LookProductionSolution, L("Permission:LookProductionSolution"));
        //生产批次管理
        var engineerProductionBatchs = schedulingOrder.AddChild(EngineeringOrderPermissions.EngineerProductionBatchs.Default, ML("Menu:EngineerProductionBatchs"));
        // Reject, Lock and Unlock here reuse labels also used under projectOrderJobs. Because
        // their constants come from EngineerProductionBatchs, they are different permissions from
        // the project order ones.
        engineerProductionBatchs.AddChild(EngineeringOrderPermissions.EngineerProductionBatchs.Reload, L("Permission:Reload"));
        engineerProductionBatchs.AddChild(EngineeringOrderPermissions.EngineerProductionBatchs.BatchRelease, L("Permission:BatchRelease"));
        engineerProductionBatchs.AddChild(EngineeringOrderPermissions.EngineerProductionBatchs.Reject, L("Permission:Reject"));
        engineerProductionBatchs.AddChild(EngineeringOrderPermissions.EngineerProductionBatchs.UpdateRouting, L("Permission:UpdateRouting"));
        engineerProductionBatchs.AddChild(EngineeringOrderPermissions.EngineerProductionBatchs.Optimize, L("Permission:Optimize"));
        engineerProductionBatchs.AddChild(EngineeringOrderPermissions.EngineerProductionBatchs.ToWorkOrder, L("Permission:ToWorkOrder"));
        engineerProductionBatchs.AddChild(EngineeringOrderPermissions.EngineerProductionBatchs.Lock, L("Permission:Lock"));
        engineerProductionBatchs.AddChild(EngineeringOrderPermissions.EngineerProductionBatchs.Unlock, L("Permission:Unlock"));
        
        //工段 - 工单管理
        var engineerWorkOrders = workerShopOrder.AddChild(EngineeringOrderPermissions.EngineerWorkOrders.Default, ML("Menu:EngineerWorkOrders"));
        // Despite sitting inside the scheduling banner, work orders are attached to
        // workerShopOrder, not schedulingOrder.
        engineerWorkOrders.AddChild(EngineeringOrderPermissions.EngineerWorkOrders.Reload, L("Permission:Reload"));
        engineerWorkOrders.AddChild(EngineeringOrderPermissions.EngineerWorkOrders.LookSawPicture, L("Permission:LookSawPicture"));
        engineerWorkOrders.AddChild(EngineeringOrderPermissions.EngineerWorkOrders.FileTransfer, L("Permission:FileTransfer"));
        /************************************生产排程计划结束***************************************************/

        // 订单计划排程设置
        var engineerProductionBatchSetting = basicSetting.AddChild(EngineeringOrderPermissions.EngineerProductionBatchSetting.Default, ML("Menu:EngineerProductionBatchSetting"));
        // This batch settings page and the scheduling settings page below are separate
        // basicSetting children with separate Save permissions. Their constants are
        // EngineerProductionBatchSetting and EngineerSchdeulingSetting.
        engineerProductionBatchSetting.AddChild(EngineeringOrderPermissions.EngineerProductionBatchSetting.Save, L("Permission:Save"));
        //物流执行
        var engineerProductionBatchRelease = workerShopOrder.AddChild(EngineeringOrderPermissions.EngineerProductionBatchRelease.Default, ML("Menu:EngineerProductionBatchRelease"));
        // The constant is Query, but the label key is "Permission:Search", so the displayed text
        // and the permission name differ.
        engineerProductionBatchRelease.AddChild(EngineeringOrderPermissions.EngineerProductionBatchRelease.Query, L("Permission:Search"));
        engineerProductionBatchRelease.AddChild(EngineeringOrderPermissions.EngineerProductionBatchRelease.Reject, L("Permission:Reject"));
        //订单计划排程设置
        var engineerSchdeulingSetting = basicSetting.AddChild(EngineeringOrderPermissions.EngineerSchdeulingSetting.Default, ML("Menu:EngineerSchdeulingSetting"));
        engineerSchdeulingSetting.AddChild(EngineeringOrderPermissions.EngineerSchdeulingSetting.Save, L("Permission:Save"));
        // 工程订单计划排程看板
        projectOrder.AddChild(EngineeringOrderPermissions.EngineeringOrderInformationViews.Default, ML("Menu:EngineeringOrderInformationViews"));

        /************************************工程计算仓管理***************************************************/
        // 计算仓
        var engineerMathSilo = engineeringMathSilo.AddChild(EngineeringOrderPermissions.EngineerMathSilo.Default, ML("Menu:EngineerMathSilo"));
        // The first of four pages under engineeringMathSilo. Reload, SendData, CloseCase and
        // Reject are leaves directly beneath it.
        engineerMathSilo.AddChild(EngineeringOrderPermissions.EngineerMathSilo.Reload, L("Permission:Reload"));
        engineerMathSilo.AddChild(EngineeringOrderPermissions.EngineerMathSilo.SendData, L("Permission:SendData"));
        engineerMathSilo.AddChild(EngineeringOrderPermissions.EngineerMathSilo.CloseCase, L("Permission:CloseCase"));
        engineerMathSilo.AddChild(EngineeringOrderPermissions.EngineerMathSilo.Reject, L("Permission:Reject"));

        //任务
        var engineerProductionBatchProductionTask = engineeringMathSilo.AddChild(EngineeringOrderPermissions.EngineerProductionBatchProductionTask.Default, ML("Menu:EngineerProductionBatchProductionTask"));
        // The production task page has two actions. Its SendData is separate from the one under
        // EngineerMathSilo even though both share the label key.
        engineerProductionBatchProductionTask.AddChild(EngineeringOrderPermissions.EngineerProductionBatchProductionTask.Reload, L("Permission:Reload"));
        engineerProductionBatchProductionTask.AddChild(EngineeringOrderPermissions.EngineerProductionBatchProductionTask.SendData, L("Permission:SendData"));


        // The result is kept in a local only so its two actions can be attached. DistributeSawFile
        // exists only on this page.
        var engineerProductionBatchProductionTaskHistory = engineeringMathSilo.AddChild(EngineeringOrderPermissions.EngineerProductionBatchProductionTaskHistory.Default, ML("Menu:EngineerProductionBatchProductionTaskHistory"));
        engineerProductionBatchProductionTaskHistory.AddChild(EngineeringOrderPermissions.EngineerProductionBatchProductionTaskHistory.Reload, L("Permission:Reload"));
        engineerProductionBatchProductionTaskHistory.AddChild(EngineeringOrderPermissions.EngineerProductionBatchProductionTaskHistory.DistributeSawFile, L("Permission:DistributeSawFile"));

        var engineerProductionBatchMathSiloHistory = engineeringMathSilo.AddChild(EngineeringOrderPermissions.EngineerProductionBatchMathSiloHistory.Default, ML("Menu:EngineerProductionBatchMathSiloHistory"));
        // Reload and Reject on the math silo history page are again separate permissions from the
        // same-labelled ones on the other pages of this top-level node.
        engineerProductionBatchMathSiloHistory.AddChild(EngineeringOrderPermissions.EngineerProductionBatchMathSiloHistory.Reload, L("Permission:Reload"));
        engineerProductionBatchMathSiloHistory.AddChild(EngineeringOrderPermissions.EngineerProductionBatchMathSiloHistory.Reject, L("Permission:Reject"));



        // A page permission with no actions beneath it. Its result is not stored, so nothing
        // further can be nested under it from this method.
        workerShopOrder.AddChild(EngineeringOrderPermissions.EngineerHoleBitmapPreview.Default, ML("Menu:EngineerHoleBitmapPreview"));

        /************************************工程计算仓管理***************************************************/
        /*************************************异常件***************************************************/
        //异常件管理
        var engineerAbnormalParts = workerShopOrder.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.Default, ML("Menu:EngineerAbnormalParts"));
        // The abnormal parts page gets three sub-nodes, all kept in locals. The actions below are
        // then attached to whichever sub-node they belong to, rather than to the page itself.
        var engineerAbnormalPartsAbnormalPatchText = engineerAbnormalParts.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.AbnormalPatchText, L("AbnormalPart:AbnormalPatchText"));
        var engineerAbnormalPartsAbnormalPatchDetailText = engineerAbnormalParts.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.AbnormalPatchDetailText, L("AbnormalPart:AbnormalPatchDetailText"));
        var engineerAbnormalPartsAbnormalPatchOptimizeText = engineerAbnormalParts.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.AbnormalPatchOptimizeText, L("AbnormalPart:AbnormalPatchOptimizeText"));

        // The constant is Edit, but its label key is EditResponsibility. Delete, Scan, Optimize,
        // Examine and GenerateAbnormalPartsData follow under the same sub-node.
        engineerAbnormalPartsAbnormalPatchText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.Edit, L("Permission:EditResponsibility"));
        engineerAbnormalPartsAbnormalPatchText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.Delete, L("Permission:Delete"));
        engineerAbnormalPartsAbnormalPatchText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.Scan, L("Permission:Scan"));
        engineerAbnormalPartsAbnormalPatchText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.Optimize, L("Permission:Optimize"));
        engineerAbnormalPartsAbnormalPatchText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.Examine, L("Permission:Examine"));
        engineerAbnormalPartsAbnormalPatchText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.GenerateAbnormalPartsData, L("Permission:GenerateAbnormalPartsData"));

        // These three actions belong to the detail sub-node, not to AbnormalPatchText, so granting
        // them needs that sub-node's branch.
        engineerAbnormalPartsAbnormalPatchDetailText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.RejectAbnormalParts, L("Permission:RejectAbnormalParts"));
        engineerAbnormalPartsAbnormalPatchDetailText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.BatchOptimize, L("Permission:BatchOptimize"));
        engineerAbnormalPartsAbnormalPatchDetailText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.Release, L("Permission:Release"));

        // ReOptimize shows the same "Permission:Optimize" label as the Optimize action under
        // AbnormalPatchText. ExportWCCReport is labelled with the ReportExport key.
        engineerAbnormalPartsAbnormalPatchOptimizeText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.ReOptimize, L("Permission:Optimize"));
        engineerAbnormalPartsAbnormalPatchOptimizeText.AddChild(EngineeringOrderPermissions.EngineerAbnormalParts.ExportWCCReport, L("Permission:ReportExport"));
        /*************************************异常件***************************************************/

        /*************************************剩余物料***************************************************/
        //剩余物料管理
        var engineerProductionBatchSurplusMaterial = workerShopOrder.AddChild(EngineeringOrderPermissions.EngineerProductionBatchSurplusMaterial.Default, ML("Menu:ProductionBatchSurplusMaterial"));
        // The surplus material page and its two actions are attached to workerShopOrder. The menu
        // key passed to ML here is "Menu:ProductionBatchSurplusMaterial", not the constant's class
        // name.
        engineerProductionBatchSurplusMaterial.AddChild(EngineeringOrderPermissions.EngineerProductionBatchSurplusMaterial.Reload, L("Permission:Reload"));
        engineerProductionBatchSurplusMaterial.AddChild(EngineeringOrderPermissions.EngineerProductionBatchSurplusMaterial.Search, L("Permission:Search"));
        /*************************************剩余物料***************************************************/

        /*************************************订单管理异常件***************************************************/
        //订单异常件管理
        var engineerOrderAbnormalParts = workerShopOrder.AddChild(EngineeringOrderPermissions.EngineerOrderAbnormalParts.Default, L("Permission:EngineerOrderAbnormalParts"));
        // The parent page just above takes its label from L with a "Permission:" key. The other
        // page nodes use ML with "Menu:" keys, so this one's text must exist in the
        // engineering-order resource. Its Create, Edit and Delete children are leaves.
        engineerOrderAbnormalParts.AddChild(EngineeringOrderPermissions.EngineerOrderAbnormalParts.Create, L("Permission:Create"));
        engineerOrderAbnormalParts.AddChild(EngineeringOrderPermissions.EngineerOrderAbnormalParts.Edit, L("Permission:Edit"));
        engineerOrderAbnormalParts.AddChild(EngineeringOrderPermissions.EngineerOrderAbnormalParts.Delete, L("Permission:Delete"));
        /*************************************订单管理异常件***************************************************/
    }
    /// <summary>
    /// Builds a LocalizableString bound to EngineeringOrderResource without looking the key up. The
    /// text is resolved later, in the current culture, wherever the permission's display name is
    /// shown.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<EngineeringOrderResource>(name);
    }
    /// <summary>
    /// Same as L, but bound to IntergrationResource. Page-level nodes use it with "Menu:" keys, so
    /// a page permission can show the same text as its menu entry.
    /// </summary>
    private static LocalizableString ML(string name)
    {
        return LocalizableString.Create<IntergrationResource>(name);
    }
}
