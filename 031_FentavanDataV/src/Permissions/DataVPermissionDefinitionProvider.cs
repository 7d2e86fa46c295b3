/*
 * Builds the permission tree: a "KanbanReportManage" group, one parent permission keyed
 * DataVPermissions.GroupName ("DataV") inside it, and twelve entity permissions below that, each
 * with Create, Edit and Delete children. Every name comes from the DataVPermissions constants, so
 * a key added there appears in the tree only once a matching AddChild is written here. ABP calls
 * Define when it collects permission definitions, and display names resolve through L against
 * DataVResource keys; "Permission:Create", "Permission:Edit" and "Permission:Delete" are shared by
 * the action children of every entity.
 */
using Fentavan.DataV.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.DataV.Permissions
{
    public class DataVPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd reuses a group of this name if one is already defined, so several
            // providers can share "KanbanReportManage" without a duplicate-group error.
            var  dataVGroup = context.GetGroupOrAdd("KanbanReportManage", L("Permission:KanbanReportManager"));
            // The permission returned here is the parent of every AddChild below; its key "DataV"
            // is also the prefix of every constant in DataVPermissions, e.g. "DataV.DataSources".
            var myManagerGroup =dataVGroup.GetPermissionOrAdd(
                  DataVPermissions.GroupName,
                  L("Permission:DataV"),
                  isEnabled: true
              );

            #region DataSources
            // Each region follows one pattern: the Default key becomes a child of DataV, and
            // Create, Edit and Delete become its children, e.g. "DataV.DataSources.Create".
            // Permission names must be unique across all definitions, so defining a region twice
            // fails.
            var dataSourcesPermission = myManagerGroup.AddChild(DataVPermissions.DataSources.Default, L("Permission:DataSources"), isEnabled: true);
            // isEnabled: true is passed on every definition; ABP treats a disabled permission as
            // never granted.
            dataSourcesPermission.AddChild(DataVPermissions.DataSources.Create, L("Permission:Create"), isEnabled:true);
            dataSourcesPermission.AddChild(DataVPermissions.DataSources.Edit, L("Permission:Edit"), isEnabled:true);
            dataSourcesPermission.AddChild(DataVPermissions.DataSources.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region DatabaseSettings
            // Database settings get the same four-key shape, and only the parent label is specific
            // to this region.
            var databaseSettingsPermission = myManagerGroup.AddChild(DataVPermissions.DatabaseSettings.Default, L("Permission:DatabaseSettings"), isEnabled: true);
            databaseSettingsPermission.AddChild(DataVPermissions.DatabaseSettings.Create, L("Permission:Create"),isEnabled:true);
            databaseSettingsPermission.AddChild(DataVPermissions.DatabaseSettings.Edit, L("Permission:Edit"),isEnabled:true);
            databaseSettingsPermission.AddChild(DataVPermissions.DatabaseSettings.Delete, L("Permission:Delete"),isEnabled:true);
            #endregion
            #region Projects
            // Project permissions use the same Default plus Create, Edit and Delete layout.
            var projectsPermission = myManagerGroup.AddChild(DataVPermissions.Projects.Default, L("Permission:Projects"), isEnabled: true);
            projectsPermission.AddChild(DataVPermissions.Projects.Create, L("Permission:Create"), isEnabled:true);
            projectsPermission.AddChild(DataVPermissions.Projects.Edit, L("Permission:Edit"), isEnabled:true);
            projectsPermission.AddChild(DataVPermissions.Projects.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region Screens
            // Screen permissions are added as a direct child of DataV, beside Projects rather than
            // beneath it.
            var screensPermission = myManagerGroup.AddChild(DataVPermissions.Screens.Default, L("Permission:Screens"), isEnabled: true);
            screensPermission.AddChild(DataVPermissions.Screens.Create, L("Permission:Create"), isEnabled:true);
            screensPermission.AddChild(DataVPermissions.Screens.Edit, L("Permission:Edit"), isEnabled:true);
            screensPermission.AddChild(DataVPermissions.Screens.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region DataSourceCategories
            // Category permissions follow the same layout, keyed "DataV.DataSourceCategories".
            var dataSourceCategoriesPermission = myManagerGroup.AddChild(DataVPermissions.DataSourceCategories.Default, L("Permission:DataSourceCategories"), isEnabled: true);
            dataSourceCategoriesPermission.AddChild(DataVPermissions.DataSourceCategories.Create, L("Permission:Create"), isEnabled:true);
            dataSourceCategoriesPermission.AddChild(DataVPermissions.DataSourceCategories.Edit, L("Permission:Edit"), isEnabled:true);
            dataSourceCategoriesPermission.AddChild(DataVPermissions.DataSourceCategories.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region DashBoardTypes
            // The regions from here on cover dashboard entities with the same pattern; a new
            // entity needs both a nested class in DataVPermissions and a matching region here.
            var dashBoardTypesPermission = myManagerGroup.AddChild(DataVPermissions.DashBoardTypes.Default, L("Permission:DashBoardTypes"), isEnabled: true);
            dashBoardTypesPermission.AddChild(DataVPermissions.DashBoardTypes.Create, L("Permission:Create"), isEnabled:true);
            dashBoardTypesPermission.AddChild(DataVPermissions.DashBoardTypes.Edit, L("Permission:Edit"), isEnabled:true);
            dashBoardTypesPermission.AddChild(DataVPermissions.DashBoardTypes.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region DashBoardLayouts
            var dashBoardLayoutsPermission = myManagerGroup.AddChild(DataVPermissions.DashBoardLayouts.Default, L("Permission:DashBoardLayouts"), isEnabled: true);
            dashBoardLayoutsPermission.AddChild(DataVPermissions.DashBoardLayouts.Create, L("Permission:Create"), isEnabled:true);
            dashBoardLayoutsPermission.AddChild(DataVPermissions.DashBoardLayouts.Edit, L("Permission:Edit"), isEnabled:true);
            dashBoardLayoutsPermission.AddChild(DataVPermissions.DashBoardLayouts.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region DashBoardMenus
            var dashBoardMenusPermission = myManagerGroup.AddChild(DataVPermissions.DashBoardMenus.Default, L("Permission:DashBoardMenus"), isEnabled: true);
            dashBoardMenusPermission.AddChild(DataVPermissions.DashBoardMenus.Create, L("Permission:Create"), isEnabled:true);
            dashBoardMenusPermission.AddChild(DataVPermissions.DashBoardMenus.Edit, L("Permission:Edit"), isEnabled:true);
            dashBoardMenusPermission.AddChild(DataVPermissions.DashBoardMenus.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region DashBoardNewsTypes
            var dashBoardNewsTypesPermission = myManagerGroup.AddChild(DataVPermissions.DashBoardNewsTypes.Default, L("Permission:DashBoardNewsTypes"), isEnabled: true);
            dashBoardNewsTypesPermission.AddChild(DataVPermissions.DashBoardNewsTypes.Create, L("Permission:Create"), isEnabled:true);
            dashBoardNewsTypesPermission.AddChild(DataVPermissions.DashBoardNewsTypes.Edit, L("Permission:Edit"), isEnabled:true);
            dashBoardNewsTypesPermission.AddChild(DataVPermissions.DashBoardNewsTypes.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region DashBoardNewss
            // The key text "DataV.DashBoardNewss" and the localization key
            // "Permission:DashBoardNewss" are separate strings, so renaming one leaves the other
            // unchanged.
            var dashBoardNewssPermission = myManagerGroup.AddChild(DataVPermissions.DashBoardNewss.Default, L("Permission:DashBoardNewss"), isEnabled: true);
            dashBoardNewssPermission.AddChild(DataVPermissions.DashBoardNewss.Create, L("Permission:Create"), isEnabled:true);
            dashBoardNewssPermission.AddChild(DataVPermissions.DashBoardNewss.Edit, L("Permission:Edit"), isEnabled:true);
            dashBoardNewssPermission.AddChild(DataVPermissions.DashBoardNewss.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region DashBoardNewsAttachments
            var dashBoardNewsAttachmentsPermission = myManagerGroup.AddChild(DataVPermissions.DashBoardNewsAttachments.Default, L("Permission:DashBoardNewsAttachments"), isEnabled: true);
            dashBoardNewsAttachmentsPermission.AddChild(DataVPermissions.DashBoardNewsAttachments.Create, L("Permission:Create"), isEnabled:true);
            dashBoardNewsAttachmentsPermission.AddChild(DataVPermissions.DashBoardNewsAttachments.Edit, L("Permission:Edit"), isEnabled:true);
            dashBoardNewsAttachmentsPermission.AddChild(DataVPermissions.DashBoardNewsAttachments.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
            #region DashBoardBanners
            // This is the last region, and no permissions are defined after the banner children.
            var dashBoardBannersPermission = myManagerGroup.AddChild(DataVPermissions.DashBoardBanners.Default, L("Permission:DashBoardBanners"), isEnabled: true);
            dashBoardBannersPermission.AddChild(DataVPermissions.DashBoardBanners.Create, L("Permission:Create"), isEnabled:true);
            dashBoardBannersPermission.AddChild(DataVPermissions.DashBoardBanners.Edit, L("Permission:Edit"), isEnabled:true);
            dashBoardBannersPermission.AddChild(DataVPermissions.DashBoardBanners.Delete, L("Permission:Delete"), isEnabled:true);
            #endregion
        }

        /// <summary>
        /// L resolves display names against DataVResource, the same resource
        /// DataVFeatureDefinitionProvider uses.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<DataVResource>(name);
        }
        /// <summary>
        /// ML builds names against IntergrationResource instead of DataVResource.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
