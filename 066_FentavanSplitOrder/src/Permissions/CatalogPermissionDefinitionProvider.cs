/*
 * Registers the catalog, catalog-settings, abnormal-product and order-file-transfer permissions
 * when the framework calls Define. Define first obtains parents through fixed string keys: the
 * SplitOrderManage group with its Catalog permission, the SystemSplitOrderSetting permission in
 * the SystemSetting group, and the CatalogProduct permission in the WorkShopManage group. It then
 * hangs children under those parents, using names from CatalogPermissions. Display names come from
 * two localization resources: L reads SplitOrderResource, and ML reads IntergrationResource.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.SplitOrder.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;

namespace Fentavan.SplitOrder.Permissions
{
    public class CatalogPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // The SplitOrderManage, SystemSetting and WorkShopManage keys are plain strings rather
            // than constants, so they must match the keys any other provider uses for the same
            // groups. EdgePermissionDefinitionProvider also uses SystemSetting.
            var splitordergroup = context.GetGroupOrAdd("SplitOrderManage", L("Permission:SplitOrder"));
            // MultiTenancySides.Both makes this parent available on both the host and tenant
            // sides. The Catalogs subtree below hangs from it.
            var catalogGroup = splitordergroup.GetPermissionOrAdd(CatalogPermissions.GroupName, L("Permission:CatalogManagentments"), MultiTenancySides.Both, true);

            //SplitOrder - System

            var systemSplitOrderSetting = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"))
                    .GetPermissionOrAdd("SystemSplitOrderSetting", L("Permission:SystemSplitOrderSetting"), MultiTenancySides.Both, true);

            // WorkShopManage
            var workShopManageGroup = context.GetGroupOrAdd("WorkShopManage", L("Permission:WorkShopManage"));
            var catalogProductGroup = workShopManageGroup.GetPermissionOrAdd("CatalogProduct", ML("Menu:CatalogProductManagement"), MultiTenancySides.Both, true);

            // AddChild returns the new definition, which is kept in a variable only when more
            // children hang under it; Catalogs.Default receives nine children here.
            var catalogsPermission = catalogGroup.AddChild(CatalogPermissions.Catalogs.Default, ML("Menu:Catalogs"), isEnabled: true);
            catalogsPermission.AddChild(CatalogPermissions.Catalogs.AddCatalog, L("Catalog:AddCatalog"), isEnabled: true);
            catalogsPermission.AddChild(CatalogPermissions.Catalogs.AddChild, L("Permission:AddChild"), isEnabled: true);
            catalogsPermission.AddChild(CatalogPermissions.Catalogs.EditCatalog, L("Permission:EditChild"), isEnabled: true);
            catalogsPermission.AddChild(CatalogPermissions.Catalogs.DeleteCatalog, L("Permission:DeleteChild"), isEnabled: true);
            catalogsPermission.AddChild(CatalogPermissions.Catalogs.CreateProduct, L("Permission:AddProduct"), isEnabled: true);
            catalogsPermission.AddChild(CatalogPermissions.Catalogs.EditProduct, L("Permission:EditProduct"), isEnabled: true);
            catalogsPermission.AddChild(CatalogPermissions.Catalogs.DeleteProduct, L("Permission:DeleteProduct"), isEnabled: true);
            catalogsPermission.AddChild(CatalogPermissions.Catalogs.ProductInfo, L("Catalog:ProductDetail"), isEnabled: true);
            catalogsPermission.AddChild(CatalogPermissions.Catalogs.ChangeCatalog, L("ChangeCatalog"), isEnabled: true);

            var catalogOrderSettingsPermission = systemSplitOrderSetting.AddChild(CatalogPermissions.CatalogOrderSettings.Default, ML("Menu:CatalogOrderSettings"), isEnabled: true);
            catalogOrderSettingsPermission.AddChild(CatalogPermissions.CatalogOrderSettings.Save, L("Permission:Save"), isEnabled: true);

            var catalogAbnormalsPermission = catalogProductGroup.AddChild(CatalogPermissions.CatalogAbnormals.Default, ML("Menu:CatalogAbnormals"), isEnabled: true);
            catalogAbnormalsPermission.AddChild(CatalogPermissions.CatalogAbnormals.Scan, L("Permission:Scan"), isEnabled: true);
            // This registers CatalogAbnormals.Delete, whose string value ends in ".Save", under
            // the Permission:Delete label.
            catalogAbnormalsPermission.AddChild(CatalogPermissions.CatalogAbnormals.Delete, L("Permission:Delete"), isEnabled: true);
            // The constant Exprot is displayed with the Permission:Export label.
            catalogAbnormalsPermission.AddChild(CatalogPermissions.CatalogAbnormals.Exprot, L("Permission:Export"), isEnabled: true);
            catalogAbnormalsPermission.AddChild(CatalogPermissions.CatalogAbnormals.PrintingLabel, L("Permission:PrintLable"), isEnabled: true);

            // Registered as a leaf under CatalogProduct; the returned definition is not kept
            // because nothing is nested beneath it.
            catalogProductGroup.AddChild(CatalogPermissions.CatalogProductPartPackages.Default, ML("Menu:CatalogProductPartPackage"), isEnabled: true);

            // Unlike the other subtrees, this one is added directly to the SplitOrderManage group
            // through AddPermission rather than as a child of an existing permission.
            var catalogProductOrderFileTransferPermission = splitordergroup.AddPermission(CatalogPermissions.CatalogProductOrderFileTransfers.Default, L("Permission:CatalogProductOrderFileTransfers"), isEnabled: true);
            catalogProductOrderFileTransferPermission.AddChild(CatalogPermissions.CatalogProductOrderFileTransfers.Create, L("Permission:Create"), isEnabled: true);
            catalogProductOrderFileTransferPermission.AddChild(CatalogPermissions.CatalogProductOrderFileTransfers.Edit, L("Permission:Edit"), isEnabled: true);
            catalogProductOrderFileTransferPermission.AddChild(CatalogPermissions.CatalogProductOrderFileTransfers.Delete, L("Permission:Delete"), isEnabled: true);
        }
        /// <summary>
        /// Creates a LocalizableString that pairs only a key with a resource type. The text is
        /// resolved when a display name is localized, not when Define runs.
        /// </summary>
        private static Volo.Abp.Localization.LocalizableString L(string name)
        {
            return Volo.Abp.Localization.LocalizableString.Create<SplitOrderResource>(name);
        }
        private static Volo.Abp.Localization.LocalizableString ML(string name)
        {
            return Volo.Abp.Localization.LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
