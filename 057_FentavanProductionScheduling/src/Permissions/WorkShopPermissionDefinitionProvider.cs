/*
 * Registers the workshop's permission tree with ABP's authorization system. It defines two groups:
 * "WorkShopManage" with four top-level permissions, and "PackageManage" with one. Page-level and
 * action-level permissions are nested beneath those. Define builds the tree top-down: it first
 * fetches or creates each group and top-level permission, then calls AddChild on the returned
 * definitions, so a parent variable must be assigned before any child is added to it. Display
 * names come from the two helpers at the bottom, which choose between the ProductionScheduling and
 * Intergration localization resources.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Fentavan.ProductionScheduling.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;

namespace Fentavan.ProductionScheduling.Permissions
{
    /// <summary>
    /// Holds no state. Every permission is declared inside Define, and the two private helpers only
    /// build localizable display names.
    /// </summary>
    public class WorkShopPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Each permission name here is the string that grants are stored under, so renaming one
        /// detaches it from grants already saved. Display names are LocalizableString values,
        /// resolved when shown rather than here.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd returns the existing group if another provider already added
            // "WorkShopManage", so several providers can contribute to one group without clashing.
            PermissionGroupDefinition group = context.GetGroupOrAdd("WorkShopManage", L("Permission:WorkshopManager"));
            // These four are the group's top-level permissions, and every page-level permission
            // below hangs off one of them. A child's place in the tree is set by the variable
            // AddChild is called on, not by where the line sits in the file.
            PermissionDefinition WorkOrder = group.GetPermissionOrAdd("WorkOrderManagement", L("Permission:WorkOrderManagement"));
            PermissionDefinition WorkShopScan = group.GetPermissionOrAdd("WorkShopScan", L("Permission:WorkShopScan"));
            PermissionDefinition WorkShopFileTransfer = group.GetPermissionOrAdd("WorkShopFileTransfer", L("Permission:FileTransfers"));
            // Unlike its three siblings, this top-level entry takes its display name from the
            // Intergration resource through ML.
            PermissionDefinition WorkShopMathSilo = group.GetPermissionOrAdd("WorkShopMathSilo", ML("Menu:StereoscopicSilo"));
            // Chains two calls: it fetches or creates the separate "PackageManage" group and adds
            // its only permission, keeping no reference to the group. The package-optimization
            // page further down is the one child attached to it.
            PermissionDefinition PackageScan = context.GetGroupOrAdd("PackageManage", L("Permission:Packages")).GetPermissionOrAdd("PackageScan", L("Permission:PAScan"));

            // Each child name repeats its parent's name as a prefix. That keeps common action
            // words such as Start and End distinct between the allocation page and the
            // my-work-orders page.
            PermissionDefinition workOrderAllocations = WorkOrder.AddChild("WorkShop.WorkOrderAllocations", ML("Menu:WorkOrderAllocation"));
            workOrderAllocations.AddChild("WorkShop.WorkOrderAllocations.Assign", L("Permission:Assign"));
            // This label key comes from the LabelQueues section rather than Permission, while End
            // below uses Permission:End. Both resolve through the ProductionScheduling resource.
            workOrderAllocations.AddChild("WorkShop.WorkOrderAllocations.Start", L("LabelQueues:Start"));
            workOrderAllocations.AddChild("WorkShop.WorkOrderAllocations.End", L("Permission:End"));
            PermissionDefinition myWorkOrders = WorkOrder.AddChild("WorkShop.MyWorkOrders", ML("Menu:MyWorkOrder"));
            myWorkOrders.AddChild("WorkShop.MyWorkOrders.Adopt", L("Permission:Adopt"));
            myWorkOrders.AddChild("WorkShop.MyWorkOrders.Start", L("LabelQueues:Start"));
            myWorkOrders.AddChild("WorkShop.MyWorkOrders.End", L("Permission:End"));

            // These names start with "ProductionScheduling." rather than "WorkShop." yet still sit
            // under WorkShopScan. The prefix is only part of the stored string and has no effect
            // on nesting.
            PermissionDefinition machineMonitors = WorkShopScan.AddChild("ProductionScheduling.MachineMonitors", ML("Menu:MachineMonitors"));
            machineMonitors.AddChild("ProductionScheduling.MachineMonitors.Create", L("Permission:Create"));
            machineMonitors.AddChild("ProductionScheduling.MachineMonitors.Edit", L("Permission:Edit"));
            machineMonitors.AddChild("ProductionScheduling.MachineMonitors.Delete", L("Permission:Delete"));
            machineMonitors.AddChild("ProductionScheduling.MachineMonitors.Acquisition", L("Permission:Acquisition"));
            machineMonitors.AddChild("ProductionScheduling.MachineMonitors.SynchronizeAccount", L("Permission:SynchronizeAccount"));

            // Scan settings gets a separate save permission for each of CU, QC, CI and OR, plus
            // CustomScanVoice, so each can be granted on its own.
            PermissionDefinition scanSetting = WorkShopScan.AddChild("WorkShop.ScanSetting", ML("Menu:ScanSettings"));
            scanSetting.AddChild("WorkShop.ScanSetting.CUSave", L("Permission:CUSave"));
            scanSetting.AddChild("WorkShop.ScanSetting.QCSave", L("Permission:QCSave"));
            scanSetting.AddChild("WorkShop.ScanSetting.CISave", L("Permission:CISave"));
            scanSetting.AddChild("WorkShop.ScanSetting.ORSave", L("Permission:ORSave"));
            scanSetting.AddChild("WorkShop.ScanSetting.CustomScanVoice", L("Permission:CustomScanVoice"));

            // The label key is ProductionList while the stored name uses ProduceBatchRelease, so
            // searching the code for one will not turn up the other.
            PermissionDefinition productBatchRelease = WorkShopScan.AddChild("WorkShop.ProduceBatchRelease", ML("Menu:ProductionList"));
            productBatchRelease.AddChild("WorkShop.ProduceBatchRelease.Audit", L("Permission:Audit"));
            productBatchRelease.AddChild("WorkShop.ProduceBatchRelease.Query", L("Permission:Query"));

            // This branch has three levels: the page gets three sub-nodes, and the actions below
            // attach to those sub-nodes rather than to the page itself.
            PermissionDefinition exceptionSupplement = WorkShopScan.AddChild("WorkShop.AbnormalParts", ML("Menu:ExceptionSupplement"));
            PermissionDefinition abnormalPatchText = exceptionSupplement.AddChild("WorkShop.AbnormalParts.AbnormalPatchText", L("AbnormalPart:AbnormalPatchText"));
            PermissionDefinition abnormalPatchDetailText = exceptionSupplement.AddChild("WorkShop.AbnormalParts.AbnormalPatchDetailText", L("AbnormalPart:AbnormalPatchDetailText"));
            PermissionDefinition abnormalPatchOptimizeText = exceptionSupplement.AddChild("WorkShop.AbnormalParts.AbnormalPatchOptimizeText", L("AbnormalPart:AbnormalPatchOptimizeText"));
            // These action names skip the sub-node segment, e.g. "WorkShop.AbnormalParts.Edit"
            // rather than "...AbnormalPatchText.Edit", so the name alone does not show which
            // sub-node holds the action. This Edit carries the EditResponsibility label, not plain
            // Edit.
            abnormalPatchText.AddChild("WorkShop.AbnormalParts.Edit", L("Permission:EditResponsibility"));
            abnormalPatchText.AddChild("WorkShop.AbnormalParts.Delete", L("Permission:Delete"));
            abnormalPatchText.AddChild("WorkShop.AbnormalParts.Scan", L("Permission:Scan"));
            abnormalPatchText.AddChild("WorkShop.AbnormalParts.Optimize", L("Permission:Optimize"));
            abnormalPatchText.AddChild("WorkShop.AbnormalParts.Examine", L("Permission:Examine"));
            abnormalPatchText.AddChild("WorkShop.AbnormalParts.GenerateAbnormalPartsData", L("Permission:GenerateAbnormalPartsData"));
            // The detail sub-node holds reject, batch-optimize and release actions, again named
            // directly under WorkShop.AbnormalParts.
            abnormalPatchDetailText.AddChild("WorkShop.AbnormalParts.RejectAbnormalParts", L("Permission:RejectAbnormalParts"));
            abnormalPatchDetailText.AddChild("WorkShop.AbnormalParts.BatchOptimize", L("Permission:BatchOptimize"));
            abnormalPatchDetailText.AddChild("WorkShop.AbnormalParts.Release", L("Permission:Release"));
            // ReOptimize shares the Permission:Optimize label with the Optimize action above, so
            // both show the same text but remain distinct grants. The export leaf uses the
            // ReportExport label.
            abnormalPatchOptimizeText.AddChild("WorkShop.AbnormalParts.ReOptimize", L("Permission:Optimize"));
            abnormalPatchOptimizeText.AddChild("WorkShop.AbnormalParts.ExportWCCReport", L("Permission:ReportExport"));

            // The CU, CI and QC scan pages share one pattern: Signin, Signout, a cancel action,
            // scan, confirm, reset, Print, and Layout/LayoutStore labelled Customcolumn and
            // Restorecolumn.
            PermissionDefinition CUScan = WorkShopScan.AddChild("WorkShop.CUScan", ML("Menu:ProcessScanning"));
            CUScan.AddChild("WorkShop.CUScan.Signin", L("Permission:Signin"));
            CUScan.AddChild("WorkShop.CUScan.Signout", L("Permission:Signout"));
            CUScan.AddChild("WorkShop.CUScan.Cancelworkorder", L("Permission:Cancelworkorder"));
            CUScan.AddChild("WorkShop.CUScan.Scan", L("Permission:Scan"));
            CUScan.AddChild("WorkShop.CUScan.Confirm", L("Permission:Confirm"));
            CUScan.AddChild("WorkShop.CUScan.Reset", L("Permission:Reset"));
            CUScan.AddChild("WorkShop.CUScan.Print", L("Permission:Print"));
            CUScan.AddChild("WorkShop.CUScan.Layout", L("Permission:Customcolumn"));
            CUScan.AddChild("WorkShop.CUScan.LayoutStore", L("Permission:Restorecolumn"));

            // CI scan has two action sets, Batch* and Order*, each with cancel, scan, confirm,
            // reset and query. OrderhQuery is the name as stored and carries the OrderQuery label.
            PermissionDefinition CIScan = WorkShopScan.AddChild("WorkShop.CIScan", ML("Menu:SortingScan"));
            CIScan.AddChild("WorkShop.CIScan.Signin", L("Permission:Signin"));
            CIScan.AddChild("WorkShop.CIScan.Signout", L("Permission:Signout"));
            CIScan.AddChild("WorkShop.CIScan.CancelBatch", L("Permission:CancelBatch"));
            CIScan.AddChild("WorkShop.CIScan.BatchScan", L("Permission:BatchScan"));
            CIScan.AddChild("WorkShop.CIScan.BatchConfirm", L("Permission:BatchConfirm"));
            CIScan.AddChild("WorkShop.CIScan.BatchQuery", L("Permission:BatchQuery"));
            CIScan.AddChild("WorkShop.CIScan.BatchReset", L("Permission:BatchReset"));
            CIScan.AddChild("WorkShop.CIScan.OrderhQuery", L("Permission:OrderQuery"));
            CIScan.AddChild("WorkShop.CIScan.CancelOrder", L("Permission:CancelOrder"));
            CIScan.AddChild("WorkShop.CIScan.OrderScan", L("Permission:OrderScan"));
            CIScan.AddChild("WorkShop.CIScan.OrderConfirm", L("Permission:OrderConfirm"));
            CIScan.AddChild("WorkShop.CIScan.OrderReset", L("Permission:OrderReset"));
            CIScan.AddChild("WorkShop.CIScan.Print", L("Permission:Print"));
            CIScan.AddChild("WorkShop.CIScan.Layout", L("Permission:Customcolumn"));
            CIScan.AddChild("WorkShop.CIScan.LayoutStore", L("Permission:Restorecolumn"));

            // QC scan keeps only the Batch* set of the CI page and has no order-level actions.
            PermissionDefinition QCScan = WorkShopScan.AddChild("WorkShop.QCScan", ML("Menu:QCScan"));
            QCScan.AddChild("WorkShop.QCScan.Signin", L("Permission:Signin"));
            QCScan.AddChild("WorkShop.QCScan.Signout", L("Permission:Signout"));
            QCScan.AddChild("WorkShop.QCScan.CancelBatch", L("Permission:CancelBatch"));
            QCScan.AddChild("WorkShop.QCScan.BatchScan", L("Permission:BatchScan"));
            QCScan.AddChild("WorkShop.QCScan.BatchConfirm", L("Permission:BatchConfirm"));
            QCScan.AddChild("WorkShop.QCScan.BatchQuery", L("Permission:BatchQuery"));
            QCScan.AddChild("WorkShop.QCScan.BatchReset", L("Permission:BatchReset"));
            QCScan.AddChild("WorkShop.QCScan.Print", L("Permission:Print"));
            QCScan.AddChild("WorkShop.QCScan.Layout", L("Permission:Customcolumn"));
            QCScan.AddChild("WorkShop.QCScan.LayoutStore", L("Permission:Restorecolumn"));

            // The stored names on this page use LablePrint exactly as written, and that string is
            // what grants are saved under.
            PermissionDefinition LablePrint = WorkShopScan.AddChild("WorkShop.LablePrint", ML("Menu:LabelTemplate"));
            LablePrint.AddChild("WorkShop.LablePrint.Print", L("Permission:Print"));
            LablePrint.AddChild("WorkShop.LablePrint.Edit", L("Permission:Edit"));
            LablePrint.AddChild("WorkShop.LablePrint.Create", L("Permission:Create"));
            LablePrint.AddChild("WorkShop.LablePrint.Delete", L("Permission:Delete"));

            // The print-queue page has start, stop, print and setting actions. Its Start takes the
            // Permission:Start label, unlike the LabelQueues:Start key used on the work-order
            // pages.
            PermissionDefinition LabelQueues = WorkShopScan.AddChild("WorkShop.LabelQueues", ML("Menu:PrintQueue"));
            LabelQueues.AddChild("WorkShop.LabelQueues.Start", L("Permission:Start"));
            LabelQueues.AddChild("WorkShop.LabelQueues.Stop", L("Permission:Stop"));
            LabelQueues.AddChild("WorkShop.LabelQueues.Print", L("Permission:Print"));
            LabelQueues.AddChild("WorkShop.LabelQueues.Setting", L("Permission:Setting"));

            // Both file-transfer pages hang off WorkShopFileTransfer. Reload exists under each,
            // but the prefixes keep the two names distinct.
            PermissionDefinition fileTransferQueues = WorkShopFileTransfer.AddChild("WorkShop.FileTransferQueues", ML("Menu:FileTransferQueue"));
            fileTransferQueues.AddChild("WorkShop.FileTransferQueues.StartFileTransfer", L("Permission:StartFileTransfer"));
            fileTransferQueues.AddChild("WorkShop.FileTransferQueues.StopFileTransfer", L("Permission:StopFileTransfer"));
            fileTransferQueues.AddChild("WorkShop.FileTransferQueues.Reload", L("Permission:Reload"));

            PermissionDefinition fileTransferLogs = WorkShopFileTransfer.AddChild("WorkShop.FileTransferLogs", ML("Menu:FileTransferLog"));
            fileTransferLogs.AddChild("WorkShop.FileTransferLogs.Reload", L("Permission:Reload"));
            fileTransferLogs.AddChild("WorkShop.FileTransferLogs.AddFileTransferQueue", L("Permission:AddFileTransferQueue"));
            fileTransferLogs.AddChild("WorkShop.FileTransferLogs.AddPartFileTransferQueue", L("Permission:AddPartFileTransferQueue"));

            // A leaf with no actions. The returned definition is not kept because nothing is added
            // under it.
            WorkShopScan.AddChild("WorkShop.HolePreview", ML("Menu:HoleBitmapPreview"));


            // 立库管理
            PermissionDefinition ProductionBatchMathSilo = WorkShopMathSilo.AddChild("WorkShop.ProductionBatchMathSilo", ML("Menu:ProductionBatchMathSilo"));
            // Each page under WorkShopMathSilo gets Reload plus its own set of actions, starting
            // here with send, reject and close.
            ProductionBatchMathSilo.AddChild("WorkShop.ProductionBatchMathSilo.Reload", L("Permission:Reload"));
            ProductionBatchMathSilo.AddChild("WorkShop.ProductionBatchMathSilo.SendData", L("Permission:SendData"));
            ProductionBatchMathSilo.AddChild("WorkShop.ProductionBatchMathSilo.Reject", L("Permission:Reject"));
            ProductionBatchMathSilo.AddChild("WorkShop.ProductionBatchMathSilo.CloseCase", L("Permission:CloseCase"));


            // The production-task page has the same actions as the silo batch page above, without
            // Reject.
            PermissionDefinition ProductionBatchProductionTask = WorkShopMathSilo.AddChild("WorkShop.ProductionBatchProductionTask", ML("Menu:ProductionBatchProductionTask"));
            ProductionBatchProductionTask.AddChild("WorkShop.ProductionBatchProductionTask.Reload", L("Permission:Reload"));
            ProductionBatchProductionTask.AddChild("WorkShop.ProductionBatchProductionTask.SendData", L("Permission:SendData"));
            ProductionBatchProductionTask.AddChild("WorkShop.ProductionBatchProductionTask.CloseCase", L("Permission:CloseCase"));

            // Although it sits among the WorkShopMathSilo entries in the file, this page is added
            // to WorkShopScan and so appears in the scan branch. Its two synchronization leaves
            // differ in both name and label.
            PermissionDefinition WorkOrderTrack = WorkShopScan.AddChild("WorkShop.WorkOrderTrack", ML("Menu:WorkOrderTrack"));
            WorkOrderTrack.AddChild("WorkShop.WorkOrderTrack.Reload", L("Permission:Reload"));
            WorkOrderTrack.AddChild("WorkShop.WorkOrderTrack.OrderSynchronization", L("Permission:OrderSynchronization"));
            WorkOrderTrack.AddChild("WorkShop.WorkOrderTrack.SynchronizationWorkOrder", L("Permission:SynchronizationWorkOrder"));

            // The silo history page allows only Reload and Reject.
            PermissionDefinition ProductionBatchMathSiloHistory = WorkShopMathSilo.AddChild("WorkShop.ProductionBatchMathSiloHistory", ML("Menu:ProductionBatchMathSiloHistory"));
            ProductionBatchMathSiloHistory.AddChild("WorkShop.ProductionBatchMathSiloHistory.Reload", L("Permission:Reload"));
            ProductionBatchMathSiloHistory.AddChild("WorkShop.ProductionBatchMathSiloHistory.Reject", L("Permission:Reject"));

            // The only child of PackageScan, so it sits in the PackageManage group. Its Start and
            // Stop labels come from the CIPackageOptimization section of the ProductionScheduling
            // resource.
            PermissionDefinition CIPackageOptimization = PackageScan.AddChild("WorkShop.CIPackageOptimization", ML("Menu:CIPackageOptimization"));
            CIPackageOptimization.AddChild("WorkShop.CIPackageOptimization.Start", L("CIPackageOptimization:Start"));
            CIPackageOptimization.AddChild("WorkShop.CIPackageOptimization.Stop", L("CIPackageOptimization:Stop"));
            CIPackageOptimization.AddChild("WorkShop.CIPackageOptimization.Reload", L("Permission:Reload"));

            // The stacking saw file setting page takes create, edit, delete and reload.
            PermissionDefinition StackingSawFileSetting = WorkShopMathSilo.AddChild("WorkShop.StackingSawFileSetting", ML("Menu:StackingSawFileSetting"));
            StackingSawFileSetting.AddChild("WorkShop.StackingSawFileSetting.Create", L("Permission:Create"));
            StackingSawFileSetting.AddChild("WorkShop.StackingSawFileSetting.Edit", L("Permission:Edit"));
            StackingSawFileSetting.AddChild("WorkShop.StackingSawFileSetting.Delete", L("Permission:Delete"));
            StackingSawFileSetting.AddChild("WorkShop.StackingSawFileSetting.Reload", L("Permission:Reload"));

            // The variable name is singular, but the stored name ends in StackingSplitSawFileJobs.
            // LookHistory is a separate grant from Reload.
            PermissionDefinition StackingSplitSawFileJob = WorkShopMathSilo.AddChild("WorkShop.StackingSplitSawFileJobs", ML("Menu:StackingSplitSawFileJobs"));
            StackingSplitSawFileJob.AddChild("WorkShop.StackingSplitSawFileJobs.Reload", L("Permission:Reload"));
            StackingSplitSawFileJob.AddChild("WorkShop.StackingSplitSawFileJobs.Start", L("Permission:Start"));
            StackingSplitSawFileJob.AddChild("WorkShop.StackingSplitSawFileJobs.Stop", L("Permission:Stop"));
            StackingSplitSawFileJob.AddChild("WorkShop.StackingSplitSawFileJobs.LookHistory", L("Permission:LookHistory"));

            // Only two leaves here: print and reload.
            PermissionDefinition PrintVKSLogs = WorkShopMathSilo.AddChild("WorkShop.PrintVKSLogs", ML("Menu:PrintVKSLogs"));
            PrintVKSLogs.AddChild("WorkShop.PrintVKSLogs.Print", L("Permission:Print"));
            PrintVKSLogs.AddChild("WorkShop.PrintVKSLogs.Reload", L("Permission:Reload"));


            // Outbound is the only action besides Reload.
            PermissionDefinition ManualForcedBoardOutput = WorkShopMathSilo.AddChild("WorkShop.ManualForcedBoardOutput", ML("Menu:ManualForcedBoardOutput"));
            ManualForcedBoardOutput.AddChild("WorkShop.ManualForcedBoardOutput.Reload", L("Permission:Reload"));
            ManualForcedBoardOutput.AddChild("WorkShop.ManualForcedBoardOutput.Outbound", L("Permission:Outbound"));

            // The surplus material page takes Reload and Search.
            PermissionDefinition ProductionBatchSurplusMaterial = WorkShopMathSilo.AddChild("WorkShop.ProductionBatchSurplusMaterial", ML("Menu:ProductionBatchSurplusMaterial"));
            ProductionBatchSurplusMaterial.AddChild("WorkShop.ProductionBatchSurplusMaterial.Reload", L("Permission:Reload"));
            ProductionBatchSurplusMaterial.AddChild("WorkShop.ProductionBatchSurplusMaterial.Search", L("Permission:Search"));

            // Start, stop, delete, mark-resent and close attach directly to this page; the
            // settings actions below go one level deeper.
            PermissionDefinition SawNeuInformations = WorkShopMathSilo.AddChild("WorkShop.SawNeuInformations", ML("Menu:SawNeuInformations"));
            SawNeuInformations.AddChild("WorkShop.SawNeuInformations.Stop", L("Permission:Stop"));
            SawNeuInformations.AddChild("WorkShop.SawNeuInformations.Start", L("Permission:Start"));
            // Named DeleteSawNeuInformation but labelled plain Delete, which keeps it separate
            // from the settings Delete added at the end of this branch.
            SawNeuInformations.AddChild("WorkShop.SawNeuInformations.DeleteSawNeuInformation", L("Permission:Delete"));
            SawNeuInformations.AddChild("WorkShop.SawNeuInformations.MarkResent", L("Permission:MarkResent"));
            SawNeuInformations.AddChild("WorkShop.SawNeuInformations.Close", L("Permission:Close"));
            // A settings node nested inside the page rather than directly under WorkShopMathSilo.
            // Its label comes from L instead of a Menu key.
            PermissionDefinition SawNeuSettings = SawNeuInformations.AddChild("WorkShop.SawNeuInformations.SawNeuSettings", L("Permission:SawNeuSettings"));
            // These three belong to the settings node, but their names omit the SawNeuSettings
            // segment and read "WorkShop.SawNeuInformations.Create", ".Edit" and ".Delete".
            SawNeuSettings.AddChild("WorkShop.SawNeuInformations.Create", L("Permission:Create"));
            SawNeuSettings.AddChild("WorkShop.SawNeuInformations.Edit", L("Permission:Edit"));
            SawNeuSettings.AddChild("WorkShop.SawNeuInformations.Delete", L("Permission:Delete"));


            // Task history has Reload and a DistributeSawFile action.
            PermissionDefinition ProductionBatchProductionTaskHistory = WorkShopMathSilo.AddChild("WorkShop.ProductionBatchProductionTaskHistory", ML("Menu:ProductionBatchProductionTaskHistory"));
            ProductionBatchProductionTaskHistory.AddChild("WorkShop.ProductionBatchProductionTaskHistory.Reload", L("Permission:Reload"));
            ProductionBatchProductionTaskHistory.AddChild("WorkShop.ProductionBatchProductionTaskHistory.DistributeSawFile", L("Permission:DistributeSawFile"));



            // From here the page nodes under WorkShopScan take their labels from L with Permission
            // keys rather than ML with Menu keys.
            PermissionDefinition SawTracking = WorkShopScan.AddChild("WorkShop.SawTrackings", L("Permission:SawTracking"));
            SawTracking.AddChild("WorkShop.SawTrackings.Start", L("Permission:Start"));
            SawTracking.AddChild("WorkShop.SawTrackings.Stop", L("Permission:Stop"));
            SawTracking.AddChild("WorkShop.SawTrackings.Settings", L("Permission:Settings"));

            // The batch-print page takes query, print and download.
            PermissionDefinition BatchPrints = WorkShopScan.AddChild("WorkShop.BatchPrints", L("Permission:BatchPrints"));
            BatchPrints.AddChild("WorkShop.BatchPrints.Query", L("Permission:Query"));
            BatchPrints.AddChild("WorkShop.BatchPrints.Print", L("Permission:Print"));
            BatchPrints.AddChild("WorkShop.BatchPrints.Download", L("Permission:Download"));

            // Document management takes query and save.
            PermissionDefinition DocumentManagements = WorkShopScan.AddChild("WorkShop.DocumentManagements", L("Permission:DocumentManagements"));
            DocumentManagements.AddChild("WorkShop.DocumentManagements.Query", L("Permission:Query"));
            DocumentManagements.AddChild("WorkShop.DocumentManagements.Save", L("Permission:Save"));



            // Two more single-leaf pages: one under WorkShopScan and one under
            // WorkShopFileTransfer.
            WorkShopScan.AddChild("WorkShop.QualityControlView", ML("Menu:QualityControlView"));

            WorkShopFileTransfer.AddChild("WorkShop.FileDistributes", ML("Menu:FileDistributes"));
        }

        /// <summary>
        /// Binds the given key to ProductionSchedulingResource. The key is looked up only when the
        /// text is displayed.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ProductionSchedulingResource>(name);
        }
        /// <summary>
        /// Same as L but bound to IntergrationResource. Every Menu: key in Define goes through this
        /// helper.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
