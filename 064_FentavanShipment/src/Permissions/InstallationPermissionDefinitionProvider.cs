/*
 * Registers the installation permission tree. It uses the same "AfterSalesManage" group that
 * AfterSalesPermissionsDefinitionProvider uses and adds an "Installation" root permission there.
 * Under that root come three sections: InstallationAssignment, InstallationAssignmentHistory and
 * AssemblyPreviewCheck. Each section's actions are its children, and all of them use
 * MultiTenancySides.Both. Names come from InstallationPermissions, section labels from the menu
 * resource through ML, and action labels from ShipmentResource through L.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Shipment.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.Shipment.Permissions
{
    public class InstallationPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            var installationGroup = context.GetGroupOrAdd("AfterSalesManage", L("Permission:AfterSales"));
            // The literal root name "Installation" matches the value of
            // InstallationPermissions.GroupName. Each child name below begins with that same text
            // followed by a dot.
            var installationManagePermission = installationGroup.GetPermissionOrAdd("Installation", L("Permission:Installation"),MultiTenancySides.Both);

            // The two children added below are Assign and AssignPepole.
            var installationAssignmentPermission = installationManagePermission.AddChild(InstallationPermissions.InstallationAssignment.Default, ML("Menu:InstallationAssignment"), MultiTenancySides.Both);
            installationAssignmentPermission.AddChild(InstallationPermissions.InstallationAssignment.Assign, L("Permission:Assign"), MultiTenancySides.Both);
            //固定安装人员相关的权限设置 清空  设置 操作
            installationAssignmentPermission.AddChild(InstallationPermissions.InstallationAssignment.AssignPepole, L("Permission:AssignPepole"), MultiTenancySides.Both);

            var installationAssignmentHistoryPermission = installationManagePermission.AddChild(InstallationPermissions.InstallationAssignmentHistory.Default, ML("Menu:InstallationAssignmentHistory"), MultiTenancySides.Both);
            installationAssignmentHistoryPermission.AddChild(InstallationPermissions.InstallationAssignmentHistory.Transfer, L("Permission:Transfer"),MultiTenancySides.Both);

            // All six non-Default constants of InstallationPermissions.AssemblyPreviewCheck are
            // registered under this permission.
            var assemblyPreviewCheckPermission = installationManagePermission.AddChild(InstallationPermissions.AssemblyPreviewCheck.Default, ML("Menu:AssemblyPreviewCheck"), MultiTenancySides.Both);
            assemblyPreviewCheckPermission.AddChild(InstallationPermissions.AssemblyPreviewCheck.Query, L("Permission:Query"), MultiTenancySides.Both);
            // The name registered here is the constant's value, which ends in ".Sacn". Both the
            // stored grants and the checks use that exact string.
            assemblyPreviewCheckPermission.AddChild(InstallationPermissions.AssemblyPreviewCheck.Scan, L("Permission:Scan"), MultiTenancySides.Both);
            assemblyPreviewCheckPermission.AddChild(InstallationPermissions.AssemblyPreviewCheck.Reset, L("Permission:Reset"), MultiTenancySides.Both);
            assemblyPreviewCheckPermission.AddChild(InstallationPermissions.AssemblyPreviewCheck.Save, L("Permission:Save"), MultiTenancySides.Both);
            assemblyPreviewCheckPermission.AddChild(InstallationPermissions.AssemblyPreviewCheck.ExportHolePicture, L("Permission:ExportHolePicture"), MultiTenancySides.Both);
            assemblyPreviewCheckPermission.AddChild(InstallationPermissions.AssemblyPreviewCheck.SaveScanPackageSolutionConfig, L("Permission:SaveScanPackageSolutionConfig"), MultiTenancySides.Both);
        }

        /// <summary>
        /// Creates a localizable reference into ShipmentResource, resolved only when the label is
        /// shown.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ShipmentResource>(name);
        }

        /// <summary>
        /// Reads IntergrationResource, the resource that holds the "Menu:" keys used for section
        /// labels.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
