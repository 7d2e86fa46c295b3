/*
 * Builds the permission tree for this module under a shared "SystemSetting" group. The group and a
 * "SystemBasicSetting" parent permission are fetched or added, so other providers can share them
 * without creating duplicates. Four sections hang under that parent: data dictionaries, page
 * configurations, page permissions and tree data dictionaries, and each section has its own
 * children. Names come from DictionaryPermissions; menu-style labels resolve through ML and the
 * rest through L.
 */
using Fentavan.Dictionary.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using System.Collections.Generic;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.Dictionary.Permissions
{
    public class DictionaryPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd returns the existing group when another provider has already added
            // "SystemSetting", instead of adding it twice.
            var systemSettingPermissionGroup = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"));
            // This permission is the common parent of every section below, despite what its
            // variable name suggests; MultiTenancySides.Both lets host and tenants use it.
            var dictionaryPermissionGroup = systemSettingPermissionGroup.GetPermissionOrAdd("SystemBasicSetting", L("Permission:BasicSetup"), MultiTenancySides.Both, true);

            #region 数据字典管理
            // The section permission is named "Dictionary.Basic.DataDictionaries", and its
            // children add ".Create", ".Edit" and ".Delete" to that name.
            var dataDictionariesPermission = dictionaryPermissionGroup.AddChild(DictionaryPermissions.DataDictionaries.Default, ML("Menu:DataDictionaries"));
            dataDictionariesPermission.AddChild(DictionaryPermissions.DataDictionaries.Create, L("Permission:Create"));
            dataDictionariesPermission.AddChild(DictionaryPermissions.DataDictionaries.Edit, L("Permission:Edit"));
            dataDictionariesPermission.AddChild(DictionaryPermissions.DataDictionaries.Delete, L("Permission:Delete"));
            #endregion

            #region 页面设计
            var pageConfigurationsPermission = dictionaryPermissionGroup.AddChild(DictionaryPermissions.PageConfigurations.Default, ML("Menu:PageConfigurations"));
            // Page configurations get an extra child named
            // "BasicSetup.Basic.PageConfigurations.ContractOrders" in addition to the create, edit
            // and delete children.
            pageConfigurationsPermission.AddChild(DictionaryPermissions.PageConfigurations.ContractOrders, L("Permission:ContractOrdersPageConfigurations"));
            pageConfigurationsPermission.AddChild(DictionaryPermissions.PageConfigurations.Create, L("Permission:Create"));
            pageConfigurationsPermission.AddChild(DictionaryPermissions.PageConfigurations.Edit, L("Permission:Edit"));
            pageConfigurationsPermission.AddChild(DictionaryPermissions.PageConfigurations.Delete, L("Permission:Delete"));
            #endregion

            #region 页面选项
            // Unlike the other sections, this display name comes from DictionaryResource through
            // L; the section has only an Edit child.
            var pagePermissionsPermission = dictionaryPermissionGroup.AddChild(DictionaryPermissions.PagePermissions.Default, L("Permission:PagePermissions"));
            pagePermissionsPermission.AddChild(DictionaryPermissions.PagePermissions.Edit, L("Permission:Edit"));
            #endregion

            #region 树形字典管理
            // Named "Dictionary.TreeDataDictionaries", without the ".Basic" segment that the data
            // dictionary names carry.
            var treeDataDictionariesPermission = dictionaryPermissionGroup.AddChild(DictionaryPermissions.TreeDataDictionaries.Default, ML("Menu:TreeDataDictionary"));
            treeDataDictionariesPermission.AddChild(DictionaryPermissions.TreeDataDictionaries.Create, L("Permission:Create"));
            treeDataDictionariesPermission.AddChild(DictionaryPermissions.TreeDataDictionaries.Edit, L("Permission:Edit"));
            treeDataDictionariesPermission.AddChild(DictionaryPermissions.TreeDataDictionaries.Delete, L("Permission:Delete"));
            #endregion
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<DictionaryResource>(name);
        }
        /// <summary>
        /// Resolves its text from IntergrationResource, which the section titles in the menu use.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }

    }
}
