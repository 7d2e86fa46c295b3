/*
 * Registers the package module's permission tree with ABP's permission system. Define creates or
 * reuses two groups, PackageManage and About, and adds four top-level permissions under them by
 * literal name. It then hangs feature permissions, named by PackagePermissions constants, beneath
 * those four, and nests each feature's action permissions under its Default entry. Display names
 * are localizable strings built by L, which resolves against PackageResource, and ML, which
 * resolves against IntergrationResource. The only shared state is the context passed in, so each
 * parent variable must be created before its AddChild calls run.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Volo.Abp.Authorization.Permissions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Package.Localization;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.Validation.StringValues;

namespace Fentavan.Package.Permissions
{
    /// <summary>
    /// ABP picks up PermissionDefinitionProvider subclasses and calls Define while it builds its
    /// permission definitions, so nothing in the module calls this class directly.
    /// </summary>
    public class PackagePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Builds the tree top-down. A permission's place in the tree comes only from which object
        /// AddChild is called on, not from its dotted name. Permission names must stay unique
        /// across the whole tree, which the distinct PackagePermissions constants provide.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd returns the existing group if "PackageManage" is already defined, so
            // this display name only takes effect when this call creates the group.
            var packageGroup = context.GetGroupOrAdd("PackageManage", L("Permission:Packages"));

            // These top-level names are string literals, not PackagePermissions constants, so any
            // check against them must use exactly the same text, for example "PackageScan".
            var ruleSetting = packageGroup.GetPermissionOrAdd("RuleSetting", L("Permission:RuleSetting"));
            var PackageScan = packageGroup.GetPermissionOrAdd("PackageScan", L("Permission:PAScan"));
            // StandardOrderPackageScan gets a single child further down,
            // StandardProductPackage.Default.
            var StandardOrderPackageScan = packageGroup.GetPermissionOrAdd("StandardOrderPackageScan", L("Permission:StandardPaScan"));

            // The separate About group holds only the logs permission and its PackageLogs child.
            var AboutManagergroup = context.GetGroupOrAdd("About", L("Permission:AboutManage"));
            // The literal name "AboutLogs" is the parent for PackageLogs.Default, whose value is
            // "Package.PackLogs".
            var Logs = AboutManagergroup.GetPermissionOrAdd("AboutLogs", L("Permission:AboutManageLogs"));

            //插入包装设置
            var PackageSettings = ruleSetting.AddChild(PackagePermissions.PackageSettings.Default, ML("Menu:PackageSettings"));
            // The single action under "Package.PackageSettings". That parent sits under
            // RuleSetting even though its name carries no RuleSetting prefix.
            PackageSettings.AddChild(PackagePermissions.PackageSettings.Save, L("Permission:Save"));

            //插入优化包装规则
            var packageRules = ruleSetting.AddChild(PackagePermissions.PackageRules.Default, ML("Menu:OptimizePackagingRules"));
            // Six actions under "Package.Basic.PackageRules". Their caption keys are the same ones
            // used by the manual rules below, so both sets show identical labels while staying
            // separate permissions.
            packageRules.AddChild(PackagePermissions.PackageRules.Create, L("Permission:Create"));
            packageRules.AddChild(PackagePermissions.PackageRules.Edit, L("Permission:Edit"));
            packageRules.AddChild(PackagePermissions.PackageRules.Delete, L("Permission:Delete"));
            packageRules.AddChild(PackagePermissions.PackageRules.CreateDetail, L("Permission:CreateDetail"));
            packageRules.AddChild(PackagePermissions.PackageRules.EditDetail, L("Permission:EditDetail"));
            packageRules.AddChild(PackagePermissions.PackageRules.DeleteDetail, L("Permission:DeleteDetail"));
            //插入人工包装规则
            var ManualpackageRules = ruleSetting.AddChild(PackagePermissions.GeneratePackageRules.Default, ML("Menu:ManualPackagingRules"));
            // These use the same six caption keys as the optimize rules, but their names start
            // with "Package.GeneratePackageRules", so they are granted independently. For example,
            // Create here is "Package.GeneratePackageRules.Create" versus
            // "Package.Basic.PackageRules.Create".
            ManualpackageRules.AddChild(PackagePermissions.GeneratePackageRules.Create, L("Permission:Create"));
            ManualpackageRules.AddChild(PackagePermissions.GeneratePackageRules.Edit, L("Permission:Edit"));
            ManualpackageRules.AddChild(PackagePermissions.GeneratePackageRules.Delete, L("Permission:Delete"));
            ManualpackageRules.AddChild(PackagePermissions.GeneratePackageRules.CreateDetail, L("Permission:CreateDetail"));
            ManualpackageRules.AddChild(PackagePermissions.GeneratePackageRules.EditDetail, L("Permission:EditDetail"));
            ManualpackageRules.AddChild(PackagePermissions.GeneratePackageRules.DeleteDetail, L("Permission:DeleteDetail"));

            //插入包装包装分配
            var Packages = PackageScan.AddChild(PackagePermissions.Packages.Default, ML("Menu:PackageAssignment"));
            // Ten actions hang under "Package.Basic.Packages", the permission whose caption comes
            // from the integration menu key "Menu:PackageAssignment".
            Packages.AddChild(PackagePermissions.Packages.ShowPackage, L("Permission:ShowPackage"));
            Packages.AddChild(PackagePermissions.Packages.CreateDetail, L("Permission:CreateDetail"));
            Packages.AddChild(PackagePermissions.Packages.DeleteDetail, L("Permission:DeleteDetail"));
            // The caption key "Permission:MovingPackage" differs from the constant name
            // MovePackage. The scan page's MovingPackages action uses "Permission:MovingPackages",
            // so the two remain separate entries.
            Packages.AddChild(PackagePermissions.Packages.MovePackage, L("Permission:MovingPackage"));
            Packages.AddChild(PackagePermissions.Packages.PrintPackage, L("Permission:PrintPackage"));
            Packages.AddChild(PackagePermissions.Packages.ReOptimize, L("Permission:ReOptimize"));
            Packages.AddChild(PackagePermissions.Packages.AddDetailForManualPackage, L("Permission:AddDetailForManualPackage"));
            // PackageMovement and MovePackage are two distinct names,
            // "Package.Basic.Packages.PackageMovement" and "Package.Basic.Packages.MovePackage",
            // and are granted separately.
            Packages.AddChild(PackagePermissions.Packages.PackageMovement, L("Permission:PackageMovement"));
            Packages.AddChild(PackagePermissions.Packages.Synchronous, L("Permission:Synchronous"));
            Packages.AddChild(PackagePermissions.Packages.UpdatePackage, L("Permission:UpdatePackage"));

            //插入包装PAScan
            var PAScan = PackageScan.AddChild(PackagePermissions.PAScan.Default, ML("Menu:PackagingScan"));
            // Nineteen actions hang under "Package.PAScan", the packaging scan page.
            PAScan.AddChild(PackagePermissions.PAScan.Signin, L("Permission:Signin"));
            PAScan.AddChild(PackagePermissions.PAScan.Signout, L("Permission:Signout"));
            PAScan.AddChild(PackagePermissions.PAScan.Reset, L("Permission:Reset"));
            PAScan.AddChild(PackagePermissions.PAScan.Print, L("Permission:Print"));
            PAScan.AddChild(PackagePermissions.PAScan.ManualScan, L("Permission:ManualScan"));
            PAScan.AddChild(PackagePermissions.PAScan.RevokeScan, L("Permission:RevokeScan"));
            PAScan.AddChild(PackagePermissions.PAScan.MovingPackages, L("Permission:MovingPackages"));
            // The caption keys for the two layout actions, "Permission:Customcolumn" and
            // "Permission:Restorecolumn", do not match the constant names Layout and LayoutStore.
            // Searches by one will not find the other.
            PAScan.AddChild(PackagePermissions.PAScan.Layout, L("Permission:Customcolumn"));
            PAScan.AddChild(PackagePermissions.PAScan.LayoutStore, L("Permission:Restorecolumn"));
            PAScan.AddChild(PackagePermissions.PAScan.Query, L("Permission:Query"));
            // The caption key is "Permission:Revokepacking", while the name ends in
            // ".RevokePackage".
            PAScan.AddChild(PackagePermissions.PAScan.RevokePackage, L("Permission:Revokepacking"));
            PAScan.AddChild(PackagePermissions.PAScan.MergePacking, L("Permission:Mergepackage"));
            PAScan.AddChild(PackagePermissions.PAScan.SubmitMissingParts, L("Permission:SubmitMissingParts"));   //提交缺件
            PAScan.AddChild(PackagePermissions.PAScan.GenerateOutsourcedPackage, L("Permission:GenerateOutsourcedPackage"));   //生成委外包装
            PAScan.AddChild(PackagePermissions.PAScan.RegeneratePackaging, L("Permission:RegeneratePackaging"));   //重新生成委外包装
            PAScan.AddChild(PackagePermissions.PAScan.AdjustmentPlan, L("Permission:AdjustmentPlan"));   //调整计划
            PAScan.AddChild(PackagePermissions.PAScan.AutoToManual, L("Permission:AutoToManual"));   //包到人工
            PAScan.AddChild(PackagePermissions.PAScan.ManualToAuto, L("Permission:ManualToAuto"));   //人工转包
            PAScan.AddChild(PackagePermissions.PAScan.MergeSaleOrderPacking, L("Permission:MergeSaleOrderPacking"));   //合并

            //插入AssemblyScan
            PackageScan.AddChild(PackagePermissions.AssemblyScan.Default, L("Permission:AssemblyScan")).
                    AddChild(PackagePermissions.AssemblyScan.AssemblyScanWay, L("Permission:AssemblyScanWay"));
            // This feature has only its Default entry, "Package.ScanForAutoOptimizationPackaging",
            // with no action children.
            PackageScan.AddChild(PackagePermissions.ScanForAutoOptimizationPackaging.Default, ML("Menu:ScanForAutoOptimizationPackaging"));
            //插入包装入库
            var InStorages = PackageScan.AddChild(PackagePermissions.PackageInBounds.Default, ML("Menu:PackagingintoStorage"));
            // Seven actions under "Package.Basic.InStorages". The class is PackageInBounds, but
            // the stored name segment is InStorages.
            InStorages.AddChild(PackagePermissions.PackageInBounds.Search, L("Permission:Search"));
            InStorages.AddChild(PackagePermissions.PackageInBounds.PackageIn, L("Permission:PackageIn"));
            InStorages.AddChild(PackagePermissions.PackageInBounds.ComboxSearch, L("Permission:ComboxSearch"));
            InStorages.AddChild(PackagePermissions.PackageInBounds.Allocation, L("Permission:Allocation"));
            InStorages.AddChild(PackagePermissions.PackageInBounds.PackageInBound, L("Permission:PackageInBound"));
            InStorages.AddChild(PackagePermissions.PackageInBounds.TransferWarehouse, L("Permission:TransferWarehouse"));
            InStorages.AddChild(PackagePermissions.PackageInBounds.Clear, L("Permission:Clear"));
            //插入包装出库
            var OutStorages = PackageScan.AddChild(PackagePermissions.PackageOutBounds.Default, ML("Menu:Packagingout"));
            // Outbound actions share the "Package.Basic.OutStorages" prefix. Search here and the
            // inbound Search differ only by that prefix.
            OutStorages.AddChild(PackagePermissions.PackageOutBounds.Search, L("Permission:Search"));
            OutStorages.AddChild(PackagePermissions.PackageOutBounds.PackageOut, L("Permission:PackageOut"));
            OutStorages.AddChild(PackagePermissions.PackageOutBounds.DeliveryShow, L("Permission:DeliveryShow"));
            // This caption is looked up under the bare key "TrayOutBound" in PackageResource,
            // without the "Permission:" prefix the other actions in this block use.
            OutStorages.AddChild(PackagePermissions.PackageOutBounds.TrayOutBound, L("TrayOutBound"));
            //插入包装仓库查询
            var PackageWarehouseQuery = PackageScan.AddChild(PackagePermissions.PackageWarehouseQuery.Default, ML("Menu:PackageWarehouseQuery"));
            // Both captions use bare keys. The name constants end with a space, so the registered
            // names include that trailing space.
            PackageWarehouseQuery.AddChild(PackagePermissions.PackageWarehouseQuery.FlagException, L("FlagException"));
            PackageWarehouseQuery.AddChild(PackagePermissions.PackageWarehouseQuery.RemoveException, L("RemoveException"));
            //插入About 关于日志
            Logs.AddChild(PackagePermissions.PackageLogs.Default, L("Permission:PackageLogs"));
           

            //插入包装系统自动排序
            PackageScan.AddChild(PackagePermissions.PackagingSorting.Default, ML("Menu:PackagingSorting"));

            //插入料框入库
            PackageScan.AddChild(PackagePermissions.TrayInBound.Default, ML("Menu:TrayInBound"));

            //标准产品包装
            StandardOrderPackageScan.AddChild(PackagePermissions.StandardProductPackage.Default, ML("Menu:StandardProductPackage"));

            //料框发料
            var trayDataSend = PackageScan.AddChild(PackagePermissions.TrayDataSend.Default, ML("Menu:TrayDataSend"));
            // These six captions use bare keys such as "Edit" and "Save" rather than
            // "Permission:Edit" and "Permission:Save", so they resolve to different entries in
            // PackageResource.
            trayDataSend.AddChild(PackagePermissions.TrayDataSend.DataTransmission, L("DataTransmission"));
            trayDataSend.AddChild(PackagePermissions.TrayDataSend.ManuallyCompleted, L("ManuallyCompleted"));
            trayDataSend.AddChild(PackagePermissions.TrayDataSend.PrintingLabels, L("PrintingLabels"));
            trayDataSend.AddChild(PackagePermissions.TrayDataSend.Edit, L("Edit"));
            trayDataSend.AddChild(PackagePermissions.TrayDataSend.Save, L("Save"));
            trayDataSend.AddChild(PackagePermissions.TrayDataSend.RevokeTray, L("RevokeTray"));

            //料框发料历史记录
            var trayDataSendHistory = PackageScan.AddChild(PackagePermissions.TrayDataSendHistory.Default, ML("Menu:TrayDataSendHistory"));
            // PrintingLabels here is "Package.TrayDataSendHistory.PrintingLabels", which is
            // distinct from the TrayDataSend action "Package.TrayDataSend.PrintingLabels" because
            // of the prefix.
            trayDataSendHistory.AddChild(PackagePermissions.TrayDataSendHistory.PrintingLabels, L("PrintingLabels"));
            trayDataSendHistory.AddChild(PackagePermissions.TrayDataSendHistory.RevokeData, L("RevokeData"));
            // 包装预配储位
            var packagingPreAllocatedStorageLocations = PackageScan.AddChild(PackagePermissions.PackagingPreAllocatedStorageLocations.Default, ML("Menu:PackagingPreAllocatedStorageLocation"));
            // Scan and Review are the only actions under
            // "Package.PackagingPreAllocatedStorageLocations".
            packagingPreAllocatedStorageLocations.AddChild(PackagePermissions.PackagingPreAllocatedStorageLocations.Scan, L("Permission:Scan"));
            packagingPreAllocatedStorageLocations.AddChild(PackagePermissions.PackagingPreAllocatedStorageLocations.Review, L("Permission:Review"));
            // 包装线边看板
            PackageScan.AddChild(PackagePermissions.PackagingLineMonitoring.Default, ML("Menu:PackagingLineMonitoring"));
        }

        /// <summary>
        /// Wraps the key in a LocalizableString bound to PackageResource. The text is resolved
        /// later, in the current culture, when the permission is displayed, not here.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<PackageResource>(name);
        }

        /// <summary>
        /// Same as L but bound to IntergrationResource. Feature-level entries use it with "Menu:"
        /// keys, so their captions come from that resource.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
