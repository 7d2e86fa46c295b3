/*
 * Builds the custom-menu permission tree when ABP collects permission definitions. Define takes
 * the "SystemSetting" group from GetGroupOrAdd and the "CustomMenu" permission from the
 * GetPermissionOrAdd extension. It then nests the CustomizeMenus default permission beneath that
 * permission, and eleven operation permissions beneath the default. Every display name is a key
 * passed through L into CustomMenuResource. Every permission is available on both host and tenant
 * sides and is enabled.
 */
namespace Fentavan.CustomMenu.Permissions
{
    using Fentavan.Intergration.Domain.Shared.Extensions;
    using Volo.Abp.Authorization.Permissions;
    using Volo.Abp.Localization;
    using Volo.Abp.MultiTenancy;

    /// <summary>
    /// 权限
    /// </summary>
    public class CustomMenuPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// 定义
        /// </summary>
        /// <param name="context">上下文</param>
        public override void Define(IPermissionDefinitionContext context)
        {
            ////// 系统配置
            var bd = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting")).
                GetPermissionOrAdd("CustomMenu", L("Permission:CustomMenu"), MultiTenancySides.Both, true);

            // Names come from CustomMenuPermissions constants: Default is
            // "CustomMenu.Basic.CustomizeMenu", and each child appends a suffix, such as
            // "CustomMenu.Basic.CustomizeMenu.Create".
            var customizeMenu = bd.AddChild(CustomMenuPermissions.CustomizeMenus.Default, L("Permission:CustomizeMenus"), MultiTenancySides.Both, true);
            // Children are added to customizeMenu's own list in this order. Checking one of them
            // is separate from checking the parent default permission.
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.Create, L("Permission:Create"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.Edit, L("Permission:Edit"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.Delete, L("Permission:Delete"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.Clear, L("Permission:Clear"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.Init, L("Permission:Init"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.AddChild, L("Permission:AddChild"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.Fiter, L("Permission:Fiter"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.AddChildMenu, L("Permission:AddChildMenu"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.SettingLanguge, L("Permission:SettingLanguge"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.Import, L("Permission:Import"), MultiTenancySides.Both, true);
            customizeMenu.AddChild(CustomMenuPermissions.CustomizeMenus.Export, L("Permission:Export"), MultiTenancySides.Both, true);
        }

        /// <summary>
        /// L
        /// </summary>
        /// <param name="name">名字</param>
        /// <returns>LocalizableString</returns>
        private static LocalizableString L(string name)
        {
            // The string is resolved against CustomMenuResource only when it is displayed. Each
            // "Permission:..." key used above therefore needs an entry in that resource's
            // localization files.
            return LocalizableString.Create<Localization.CustomMenuResource>(name);
        }
    }
}
