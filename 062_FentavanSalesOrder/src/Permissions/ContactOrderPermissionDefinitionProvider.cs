/*
 * Registers the contract-order permission tree with ABP's permission system. Define fetches or
 * creates the OrderManage group and hangs one top permission under it, named by
 * ContactOrderPermissions.GroupName. It then attaches the order, order-history, quote and
 * quote-history permissions beneath that top permission. Every name comes from the
 * ContactOrderPermissions constants, so the two files must stay in step. Display names are built
 * by L and ML, which pick between the sales-order and the integration localization resources.
 * These are only references, translated when they are displayed.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.SalesOrder.Localization;
using Fentavan.Intergration.Domain.Shared.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.SalesOrder.Permissions
{
    public class ContactOrderPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd returns the existing group when one with this name is already defined,
            // so this provider adds into a group that other code may also use rather than defining
            // a second one.
            var parentGroup = context.GetGroupOrAdd("OrderManage", ML("Menu:OrderManagement"));
            // The top permission's name is the bare GroupName, "ContractOrder", which is also the
            // prefix of every child name built in ContactOrderPermissions.
            var parentPermission = parentGroup.GetPermissionOrAdd(ContactOrderPermissions.GroupName, L("Permission:ContractOrder"));

            // AddChild returns the new child, which lets the list permission carry its own action
            // permissions below it.
            var contractOrderPermissionGroup = parentPermission.AddChild(ContactOrderPermissions.ContractOrders.Default, ML("Menu:ContractOrder"));
            contractOrderPermissionGroup.AddChild(ContactOrderPermissions.ContractOrders.Delete, L("Permission:Delete"));
            contractOrderPermissionGroup.AddChild(ContactOrderPermissions.ContractOrders.Restart, L("Permission:SalesOrder:Restart"));
            contractOrderPermissionGroup.AddChild(ContactOrderPermissions.ContractOrders.Retry, L("Permission:SalesOrder:Retry"));
            contractOrderPermissionGroup.AddChild(ContactOrderPermissions.ContractOrders.Logs, L("SalesOrderLogs"));
            contractOrderPermissionGroup.AddChild(ContactOrderPermissions.ContractOrders.Preview, L("Permission:SalesOrder:Preview"));
            contractOrderPermissionGroup.AddChild(ContactOrderPermissions.ContractOrders.Close, L("Permission:SalesOrder:Close"));
            // History is attached to the top permission as a sibling of the list permission, even
            // though its name begins with the list permission's name.
            parentPermission.AddChild(ContactOrderPermissions.ContractOrders.History, ML("Menu:ContractOrderHistory"));
            
            var contractOrderQuotesPermissionGroup = parentPermission.AddChild(ContactOrderPermissions.ContractOrderQuotes.Default, ML("Menu:ContractOrderQuotes"));
            contractOrderQuotesPermissionGroup.AddChild(ContactOrderPermissions.ContractOrderQuotes.Create, L("Permission:Create"));
            contractOrderQuotesPermissionGroup.AddChild(ContactOrderPermissions.ContractOrderQuotes.Edit, L("Permission:Edit"));
            contractOrderQuotesPermissionGroup.AddChild(ContactOrderPermissions.ContractOrderQuotes.Delete, L("Permission:Delete"));
            contractOrderQuotesPermissionGroup.AddChild(ContactOrderPermissions.ContractOrderQuotes.CustomizeCoefficient, L("Permission:CustomizeCoefficient"));
            contractOrderQuotesPermissionGroup.AddChild(ContactOrderPermissions.ContractOrderQuotes.Reject, L("Permission:Reject"));
            contractOrderQuotesPermissionGroup.AddChild(ContactOrderPermissions.ContractOrderQuotes.CustomizeCompanyCoefficient, L("Permission:CustomizeCompanyCoefficient"));
            // Quote history likewise sits directly under the top permission, not under the quote
            // permission.
            parentPermission.AddChild(ContactOrderPermissions.ContractOrderQuotesHistory.Default, ML("Menu:ContractOrderQuotesHistory"));
        }

        /// <summary>
        /// Looks up label keys in SalesOrderResource; used for action labels and the top
        /// permission.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<SalesOrderResource>(name);
        }

        /// <summary>
        /// Looks up keys in IntergrationResource; used for the group and menu-style labels such as
        /// Menu:ContractOrder.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
