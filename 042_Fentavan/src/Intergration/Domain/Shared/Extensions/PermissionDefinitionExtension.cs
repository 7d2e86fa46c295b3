/*
 * Get-or-add helpers for ABP permission definitions: each looks the name up first and adds a group
 * or permission only when none exists, so repeated calls with one name return the existing
 * definition.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.Intergration.Domain.Shared.Extensions
{
    public static class PermissionDefinitionExtension
    {
        public static PermissionGroupDefinition GetGroupOrAdd(this IPermissionDefinitionContext permission, string name, ILocalizableString displayName = null)
        {
            var group = permission.GetGroupOrNull(name);
            if (group == null)
            {
                // A new group is always added for both host and tenant sides.
                group = permission.AddGroup(name, displayName, MultiTenancySides.Both);
            }
            return group;
        }
        public static PermissionDefinition GetPermissionOrAdd(this PermissionGroupDefinition permissionGroup, string name, ILocalizableString displayName = null, MultiTenancySides multiTenancySide = MultiTenancySides.Both, bool isEnabled = true)
        {
            var pa = permissionGroup.GetPermissionOrNull(name);
            // When the permission is found, the display name, side and enabled arguments are
            // ignored.
            if (pa == null)
            {
                pa = permissionGroup.AddPermission(name, displayName, multiTenancySide, isEnabled);
            }
            return pa;
        }


    }

}
