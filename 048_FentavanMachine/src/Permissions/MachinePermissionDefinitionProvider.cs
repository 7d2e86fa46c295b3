/*
 * Declares the machine-collection permissions for the authorization system. A workshop group holds
 * a workshop scan permission, and under it sits the machine collections permission with Create,
 * Edit and Delete children. Display names come from two localization resources, chosen per entry
 * through the L and ML helpers.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Machine.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.Machine.Permissions
{
    public class MachinePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            var workshopManageGroup = context.GetGroupOrAdd("WorkShopManage", L("Menu:WorkshopManagement"));

            var workshopScan = workshopManageGroup.GetPermissionOrAdd("WorkShopScan", L("Menu:WorkshopScan"), MultiTenancySides.Both);

            // This entry is nested under WorkShopScan and its name resolves to
            // Machine.MachineCollections; each child appends an action, for example
            // Machine.MachineCollections.Create. MultiTenancySides.Both makes every entry
            // available to the host and to tenants.
            var machinePermission = workshopScan.AddChild(
                                      MachinePermissions.MachineCollections.Default, ML("Menu:MachineCollections"), multiTenancySide: MultiTenancySides.Both
                                      );
            machinePermission.AddChild(
                                      MachinePermissions.MachineCollections.Create, L("Permission:Create"), multiTenancySide: MultiTenancySides.Both
                                      );
            machinePermission.AddChild(
                                      MachinePermissions.MachineCollections.Edit, L("Permission:Edit"), multiTenancySide: MultiTenancySides.Both
                                      );
            machinePermission.AddChild(
                                      MachinePermissions.MachineCollections.Delete, L("Permission:Delete"), multiTenancySide: MultiTenancySides.Both
                                      );
            
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<MachineResource>(name);
        }
        /// <summary>
        /// Unlike L, this looks names up in IntergrationResource, which is used only for the
        /// MachineCollections display name.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
