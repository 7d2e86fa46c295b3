/*
 * Registers the after-sales permission tree with the ABP permission system. Define takes the
 * "AfterSalesManage" group and an "AfterSales" root permission in it. It then hangs three sections
 * under that root, InstallationException, AfterOrderCreate and AfterOrderHistory, each with its
 * action permissions as children. The after-sales settings permissions go into a separate
 * "SystemSetting" group instead. Display names come from two localization resources: L reads
 * ShipmentResource for action labels, and ML reads IntergrationResource for menu labels.
 * InstallationPermissionDefinitionProvider asks for the same "AfterSalesManage" group with the
 * same display name, so both trees end up in one group on the permission screen.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Shipment.Localization;
using System.Linq;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.Shipment.Permissions
{
    class AfterSalesPermissionsDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Each name passed to AddChild must be unique across all providers, because ABP identifies
        /// a permission by its name string. Every AddChild here passes MultiTenancySides.Both, so
        /// these permissions can be granted on the host side and within tenants.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // The same group name and display-name key are passed by
            // InstallationPermissionDefinitionProvider.
            var afterSalesGroup = context.GetGroupOrAdd("AfterSalesManage", L("Permission:AfterSales"));

            // The root's name is the literal "AfterSales" rather than a constant, so it is not
            // among the names built in AfterSalesPermissions.
            var afterSalesManagePermission = afterSalesGroup.GetPermissionOrAdd("AfterSales", L("Permission:AfterSalesException"), MultiTenancySides.Both);

            //SystemSetting
            var systemSettingGroup = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"));
            // This entry lives in the "SystemSetting" group, not in "AfterSalesManage". Its label
            // key comes from the menu resource through ML.
            var afterSalesSettingPermission = systemSettingGroup.GetPermissionOrAdd("AfterSalesSetting", ML("Menu:AfterSalesSetting"));
            var afterSalesSettingManagementPermission = afterSalesSettingPermission.AddChild(AfterSalesPermissions.AfterSalesSettings.Default, ML("Menu:GlobalAfterSalesSetting"), MultiTenancySides.Both);
            // Save sits one level below AfterSalesSettings.Default, giving the chain
            // AfterSalesSetting → AfterSales.AfterSalesSettings →
            // AfterSales.AfterSalesSettings.Save.
            afterSalesSettingManagementPermission.AddChild(AfterSalesPermissions.AfterSalesSettings.Save, L("Permission:Save"), MultiTenancySides.Both);

            // The section permission takes its label from the menu resource, while the four
            // actions below take theirs from ShipmentResource.
            var installationExceptionPermission = afterSalesManagePermission.AddChild(AfterSalesPermissions.InstallationException.Default, ML("Menu:InstallationException"), MultiTenancySides.Both);
            installationExceptionPermission.AddChild(AfterSalesPermissions.InstallationException.Process, L("Permission:Process"), MultiTenancySides.Both);
            installationExceptionPermission.AddChild(AfterSalesPermissions.InstallationException.Supplement, L("Permission:Supplement"), MultiTenancySides.Both);
            // The label key "Permission:MakeAfterSalesOrder" differs from the constant's name
            // NewSalesOrder, so searching for one will not find the other.
            installationExceptionPermission.AddChild(AfterSalesPermissions.InstallationException.NewSalesOrder, L("Permission:MakeAfterSalesOrder"), MultiTenancySides.Both);
            installationExceptionPermission.AddChild(AfterSalesPermissions.InstallationException.Search, L("Permission:Search"), MultiTenancySides.Both);

            var afterOrderCreatePermission = afterSalesManagePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.Default, ML("Menu:AfterOrderCreate"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.Create, L("Permission:Create"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.Delete, L("Permission:Delete"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.Edit, L("Permission:Edit"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.OpenRule, L("Permission:OpenRule"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.CreateRule, L("Permission:CreateRule"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.DeleteRule, L("Permission:DeleteRule"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.AfterOrderGenerate, L("Permission:AfterOrderGenerate"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.CopyMpr, L("Permission:CopyMpr"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.AfterOrderPrint, L("Permission:AfterOrderPrint"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.AfterOrderExport, L("Permission:AfterOrderExport"), MultiTenancySides.Both);
            // Label keys such as "Permission:Search" are shared by several sections; only the
            // permission names need to be distinct.
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.Search, L("Permission:Search"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.Append, L("Permission:Append"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.DeleteDetail, L("Permission:DeleteDetail"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.EditDetail, L("Permission:EditDetail"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.ShowAllAfterSalesOrders, L("Permission:ShowAllAfterSalesOrders"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.EditAllAfterSalesOrders, L("Permission:EditAllAfterSalesOrders"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.Layout, L("Permission:Layout"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.ChangeSecondDeliveryDate, L("Permission:ChangeSecondDeliveryDate"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.Audit, L("Permission:Audit"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.GenesisQuote, L("Permission:GenesisQuote"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.AfterFactoryOrderGenerate, L("Permission:AfterFactoryOrderGenerate"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.DistributionSolution, L("Permission:DistributionSolution"), MultiTenancySides.Both);
            afterOrderCreatePermission.AddChild(AfterSalesPermissions.AfterOrderCreate.HandlerAuditCheck, L("Permission:HandlerAuditCheck"), MultiTenancySides.Both);

            // The ten constants of AfterSalesPermissions.AfterOrderHistory other than Default are
            // all registered below as direct children of this permission.
            var afterOrderHistoryPermission = afterSalesManagePermission.AddChild(AfterSalesPermissions.AfterOrderHistory.Default, ML("Menu:AfterOrderHistory"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.Rule, L("Permission:Rule"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.Search, L("Permission:Search"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.OpenRule, L("Permission:OpenRule"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.CreateRule, L("Permission:CreateRule"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.DeleteRule, L("Permission:DeleteRule"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.Reject, L("Permission:Reject"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.ShowAllAfterSalesOrders, L("Permission:ShowAllAfterSalesOrders"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.EditAllAfterSalesOrders, L("Permission:EditAllAfterSalesOrders"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.Layout, L("Permission:Layout"), MultiTenancySides.Both);
            afterOrderHistoryPermission.AddChild(AfterSalesPermissions.AfterOrderHistory.ChangeSecondDeliveryDate, L("Permission:ChangeSecondDeliveryDate"), MultiTenancySides.Both);
        }

        /// <summary>
        /// Builds a localizable reference to a key in ShipmentResource; the text is looked up when
        /// it is displayed, not at definition time.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ShipmentResource>(name);
        }

        /// <summary>
        /// Same as L but reads IntergrationResource, which holds the "Menu:" keys used above.
        /// Passing such a key to L would look it up in the wrong resource.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }

    }
}
