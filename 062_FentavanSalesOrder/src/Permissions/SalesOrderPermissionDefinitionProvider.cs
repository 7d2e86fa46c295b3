/*
 * Registers the sales order module's permission tree with the ABP permission system. Define builds
 * one group holding three root permissions and hangs every other permission beneath them through
 * AddChild, so nesting is set by which definition a call is made on. Display names are lazy
 * localizable strings from two resources: L reads the module's own resource and ML a shared one,
 * resolved only when shown. Permission names are the strings checked at authorization time and
 * under which grants are stored, so renaming one here detaches any grant saved under the old name.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.SalesOrder.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.SalesOrder.Permissions
{
    /// <summary>
    /// ABP picks up providers derived from PermissionDefinitionProvider and calls Define when it
    /// builds the permission definitions; this class keeps no state of its own.
    /// </summary>
    public class SalesOrderPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Every name passed here must be unique across all providers, because ABP rejects a second
        /// definition with the same name when it flattens the tree. GetGroupOrAdd and
        /// GetPermissionOrAdd return an existing entry for the group and the roots, but AddChild
        /// always creates a new definition.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // The group key is OrderManage; its label goes through ML, so Permission:OrderManager
            // is looked up in the shared resource, not in SalesOrderResource.
            var orderGroup = context.GetGroupOrAdd("OrderManage", ML("Permission:OrderManager"));


            // orderMng is the root of most of the tree; the quote screens sit under
            // orderManageAfterQuotes and the statements under financialStatement.
            var orderMng = orderGroup.GetPermissionOrAdd("SalesOrder", L("Permission:SalesOrder"));
            var orderManageAfterQuotes = orderGroup.GetPermissionOrAdd("OrderManagerAfterQuotes", L("Permission:OrderManagerAfterQuotes"));

            var financialStatement = orderGroup.GetPermissionOrAdd("FinancialStatement", L("Permission:FinancialStatement"));



            // Dotted names read like paths, but the parent is decided only by the AddChild target:
            // SalesOrder.SalesOrder.Setting below is a child of SalesOrder.FormCustomizes despite
            // its different prefix.
            var formCustomize = orderMng.AddChild("SalesOrder.FormCustomizes", ML("Menu:FormCustomizes"));
            // The key Permission:Create labels many children, so they share one displayed text
            // while each name stays distinct, e.g. SalesOrder.FormCustomizes.Create versus
            // SalesOrder.OrderTypes.Create.
            formCustomize.AddChild("SalesOrder.FormCustomizes.Create", L("Permission:Create"));
            formCustomize.AddChild("SalesOrder.FormCustomizes.Edit", L("Permission:Edit"));
            formCustomize.AddChild("SalesOrder.FormCustomizes.Delete", L("Permission:Delete"));
            formCustomize.AddChild("SalesOrder.FormCustomizes.FormCustomize", L("Permission:FormCustomizes"));
            formCustomize.AddChild("SalesOrder.SalesOrder.Setting", L("Permission:SalesOrderSetting"));


            var orderFormMapping = orderMng.AddChild("SalesOrder.FormFieldMappings", ML("Menu:FormFieldMappings"));
            orderFormMapping.AddChild("SalesOrder.FormFieldMappings.Create", L("Permission:Create"));
            orderFormMapping.AddChild("SalesOrder.FormFieldMappings.Edit", L("Permission:Edit"));
            orderFormMapping.AddChild("SalesOrder.FormFieldMappings.Delete", L("Permission:Delete"));


            var orderTypes = orderMng.AddChild("SalesOrder.OrderTypes", ML("Menu:OrderType"));
            orderTypes.AddChild("SalesOrder.OrderTypes.Create", L("Permission:Create"));
            orderTypes.AddChild("SalesOrder.OrderTypes.Edit", L("Permission:Edit"));
            orderTypes.AddChild("SalesOrder.OrderTypes.Delete", L("Permission:Delete"));

            var productTypes = orderMng.AddChild("SalesOrder.ProductTypes", ML("Menu:ProductType"));
            productTypes.AddChild("SalesOrder.ProductTypes.Create", L("Permission:Create"));
            productTypes.AddChild("SalesOrder.ProductTypes.Edit", L("Permission:Edit"));
            productTypes.AddChild("SalesOrder.ProductTypes.Delete", L("Permission:Delete"));

            // The pending-orders node holds actions on the orders themselves, such as
            // SalesOrder.SalesOrders.Delete, whose names drop the Pending segment.
            var salesOrderPending = orderMng.AddChild("SalesOrder.SalesOrders.Pending", ML("Menu:OrderProcessing"));
            salesOrderPending.AddChild("SalesOrder.SalesOrders.Delete", L("Permission:Delete"));
            salesOrderPending.AddChild("SalesOrder.SalesOrders.Restart", L("Permission:SalesOrder:Restart"));

            salesOrderPending.AddChild("SalesOrder.SalesOrders.CrossMultiNode", L("Permission:SalesOrder:CrossMultiNode"));
            salesOrderPending.AddChild("SalesOrder.SalesOrders.Logs", L("SalesOrderLogs"));
            salesOrderPending.AddChild("SalesOrder.SalesOrders.Preview", L("Permission:SalesOrder:Preview"));
            salesOrderPending.AddChild("SalesOrder.SalesOrders.Close", L("Permission:SalesOrder:Close"));

            salesOrderPending.AddChild("SalesOrder.SalesOrders.FactoryOrderPush", L("Permission:SalesOrder:FactoryOrderPush"));

            // This name differs from the top-level SalesOrder.ImportSplitOrderMappings defined
            // further down only by its SalesOrders segment, which is what lets both exist; making
            // them equal would be a duplicate name.
            salesOrderPending.AddChild("SalesOrder.SalesOrders.ImportSplitOrderMappings", L("Permission:ImportSplitOrderMappings"));

            // Creating an order is granted from the own-orders node, not from the pending node
            // where Delete and Close live.
            var ownOrder = orderMng.AddChild("SalesOrder.SalesOrders.Own", ML("Menu:MyOrder"));
            ownOrder.AddChild("SalesOrder.SalesOrders.Create", L("Permission:Create"));
            ownOrder.AddChild("SalesOrder.SalesOrders.KuJiaLeDisableUpload", L("Permission:SalesOrder:KuJiaLeDisableUpload"));

            var tracking = orderMng.AddChild("SalesOrder.SalesOrders.Tracking", L("Permission:Tracking"));
            tracking.AddChild("SalesOrder.SalesOrders.Retry", L("Permission:SalesOrder:Retry"));

            // History and remedy are leaf permissions with no child actions, so a caller holds or
            // lacks each as a whole.
            var history = orderMng.AddChild("SalesOrder.SalesOrders.History", L("Permission:History"));

            var remedy = orderMng.AddChild("SalesOrder.SalesOrders.RemedyOrder", L("Permission:RemedyOrder"));


            var formData = orderMng.AddChild("SalesOrder.FormDatas", ML("Menu:FormDatas"));
            formData.AddChild("SalesOrder.FormDatas.Create", L("Permission:Create"));
            formData.AddChild("SalesOrder.FormDatas.Edit", L("Permission:Edit"));
            formData.AddChild("SalesOrder.FormDatas.Delete", L("Permission:Delete"));
            formData.AddChild("SalesOrder.FormDatas.Init", L("Permission:Init"));


            var dealer = orderMng.AddChild("SalesOrder.Dealers", ML("Menu:DealerInformation"));
            dealer.AddChild("SalesOrder.Dealers.Create", L("Permission:Create"));
            dealer.AddChild("SalesOrder.Dealers.Edit", L("Permission:Edit"));
            dealer.AddChild("SalesOrder.Dealers.Delete", L("Permission:Delete"));
            dealer.AddChild("SalesOrder.Dealers.Payment", L("Permission:Payment"));

            // Dealer bills sit under the dealer node but use a name outside the SalesOrder.Dealers
            // prefix, so matching names by that prefix would miss this one.
            dealer.AddChild("SalesOrder.DealerBills", L("Permission:DealerBills"));

            dealer.AddChild("SalesOrder.Dealers.Import", L("Permission:Import"));


            dealer.AddChild("SalesOrder.Dealers.UpdateHistory", L("Permission:DealerUpdateHistory"));

            // The dealer auth node adds a third level; its children carry SalesOrder.Tags.Dealers
            // names for creating and deleting roles and users.
            var dealerAuthManager = dealer.AddChild("SalesOrder.Dealers.AuthManager", L("AuthManager"));
            dealerAuthManager.AddChild("SalesOrder.Tags.Dealers.Roles.Create", L("Permission:RolesCreate"));
            dealerAuthManager.AddChild("SalesOrder.Tags.Dealers.Roles.Delete", L("Permission:RolesDelete"));
            dealerAuthManager.AddChild("SalesOrder.Tags.Dealers.Users.Create", L("Permission:UsersCreate"));
            dealerAuthManager.AddChild("SalesOrder.Tags.Dealers.Users.Delete", L("Permission:UsersDelete"));

            dealer.AddChild("SalesOrder.Dealers.BatchAuthManager", L("BatchAuthManager"));

            var invoices = dealer.AddChild("SalesOrder.Tags.Dealers.Invoices", L("Permission:Invoices"));
            invoices.AddChild("SalesOrder.Tags.Dealers.Invoices.Edit", L("Permission:Edit"));

            var dartner = orderMng.AddChild("SalesOrder.Customers", ML("Menu:CustomerInformation"));
            dartner.AddChild("SalesOrder.Customers.Create", L("Permission:Create"));
            dartner.AddChild("SalesOrder.Customers.Edit", L("Permission:Edit"));
            dartner.AddChild("SalesOrder.Customers.Delete", L("Permission:Delete"));
            dartner.AddChild("SalesOrder.Customers.Mine", L("Permission:Customers:Mine"));


            var productEntry = orderMng.AddChild("SalesOrder.Products", ML("Menu:ProductEntry"));
            productEntry.AddChild("SalesOrder.Products.Create", L("Permission:Create"));
            productEntry.AddChild("SalesOrder.Products.Edit", L("Permission:Edit"));
            productEntry.AddChild("SalesOrder.Products.Delete", L("Permission:Delete"));
            productEntry.AddChild("SalesOrder.Products.Import", L("Permission:Import"));

            var material = orderMng.AddChild("SalesOrder.Parts", ML("Menu:MaterialEntry"));
            material.AddChild("SalesOrder.Parts.Create", L("Permission:Create"));
            material.AddChild("SalesOrder.Parts.Edit", L("Permission:Edit"));
            material.AddChild("SalesOrder.Parts.Delete", L("Permission:Delete"));
            material.AddChild("SalesOrder.Parts.Import", L("Permission:Import"));

            // Standard products and design review are registered with no children, and the
            // returned definitions are not kept.
            orderMng.AddChild("SalesOrder.StandardProducts", ML("Menu:StandardProductInformation"));

            orderMng.AddChild("SalesOrder.DesignSolutionCheck", ML("Menu:DesignReview"));


            // This node and its two sub-nodes, AuditDesigns and Listings, form a three-level
            // branch; SalesOrder.Design and SalesOrder.DesignList sit at its second level beside
            // them.
            var kujiale = orderMng.AddChild("SalesOrder.KuJiaLe", ML("Menu:KuJiaLes"));
            kujiale.AddChild("SalesOrder.KuJiaLe.Setting", L("Permission:KuJiaLes.Setting"));
            kujiale.AddChild("SalesOrder.Design", L("Permission:KuJiaLes:Design"));
            kujiale.AddChild("SalesOrder.DesignList", L("Permission:KuJiaLes:DesignList"));


            var auditDesign = kujiale.AddChild("SalesOrder.AuditDesigns", L("Permission:KuJiaLes:AuditDesigns"));
            auditDesign.AddChild("SalesOrder.AuditDesigns.Discard", L("Permission:KuJiaLes:AuditDesigns:Discard"));
            auditDesign.AddChild("SalesOrder.AuditDesigns.Claim", L("Permission:KuJiaLes:AuditDesigns:Claim"));
            auditDesign.AddChild("SalesOrder.AuditDesigns.Reject", L("Permission:KuJiaLes:AuditDesigns:Reject"));
            auditDesign.AddChild("SalesOrder.AuditDesigns.SendBack", L("Permission:KuJiaLes:AuditDesigns:SendBack"));
            auditDesign.AddChild("SalesOrder.AuditDesigns.Pass", L("Permission:KuJiaLes:AuditDesigns:Pass"));
            auditDesign.AddChild("SalesOrder.AuditDesigns.Download.Offer", L("Permission:KuJiaLes:AuditDesigns:Offer"));
            auditDesign.AddChild("SalesOrder.AuditDesigns.Download.Json", L("Permission:KuJiaLes:AuditDesigns:Json"));


            var kujiaLesStandardData = kujiale.AddChild("SalesOrder.Listings", L("Permission:KuJiaLes:Listings"));
            kujiaLesStandardData.AddChild("SalesOrder.Listings.Projects", L("Permission:KuJiaLes:Listings:Projects"));
            kujiaLesStandardData.AddChild("SalesOrder.Listings.Head", L("Permission:KuJiaLes:Listings:Heads"));
            kujiaLesStandardData.AddChild("SalesOrder.Listings.Soft", L("Permission:KuJiaLes:Listings:Softs"));

            // The account-binding node hangs off orderMng, not off kujiale, even though its name
            // starts with SalesOrder.KuJiaLe; moving the call onto kujiale would change its parent
            // without changing its name.
            var kujiaAuthManager = orderMng.AddChild("SalesOrder.KuJiaLe.Accounts", L("Permission:KuJiaLes:Account"));
            kujiaAuthManager.AddChild("SalesOrder.BindKuJiaLeAccount", L("Permission:KuJiaLes:Account:BindKuJiaLeAccount"));

            kujiaAuthManager.AddChild("SalesOrder.ChangeBinding", L("Permission:KuJiaLes:Account:ChangeBinding"));
            kujiaAuthManager.AddChild("SalesOrder.UnbindKuJiaLeAccount", L("Permission:KuJiaLes:Account:UnbindKuJiaLeAccount"));


            // Quote permissions hang from orderManageAfterQuotes, the second root returned by
            // GetPermissionOrAdd.
            var salesOrderQuote = orderManageAfterQuotes.AddChild("SalesOrder.SalesOrderQuotes", ML("Menu:SalesOrderQuotes"));
            salesOrderQuote.AddChild("SalesOrder.SalesOrderQuotes.Create", L("Permission:Create"));
            salesOrderQuote.AddChild("SalesOrder.SalesOrderQuotes.Edit", L("Permission:Edit"));
            salesOrderQuote.AddChild("SalesOrder.SalesOrderQuotes.Delete", L("Permission:Delete"));
            salesOrderQuote.AddChild("SalesOrder.SalesOrderQuotes.View", L("Permission:View"));
            salesOrderQuote.AddChild("SalesOrder.SalesOrderQuotes.Reject", L("Permission:Reject"));

            // The quote detail node takes its label from the module resource through L, while its
            // sibling list nodes use ML; each key is looked up only in the resource its helper
            // names.
            var salesOrderQuoteDetail = orderManageAfterQuotes.AddChild("SalesOrder.SalesOrderQuoteDetails", L("Permission:SalesOrderQuoteDetails"));
            salesOrderQuoteDetail.AddChild("SalesOrder.SalesOrderQuoteDetails.Undo", L("Permission:Undo"));
            salesOrderQuoteDetail.AddChild("SalesOrder.SalesOrderQuoteDetails.Add", L("Permission:Add"));
            salesOrderQuoteDetail.AddChild("SalesOrder.SalesOrderQuoteDetails.Edit", L("Permission:Edit"));
            salesOrderQuoteDetail.AddChild("SalesOrder.SalesOrderQuoteDetails.Save", L("Permission:Save"));
            salesOrderQuoteDetail.AddChild("SalesOrder.SalesOrderQuoteDetails.Commit", L("Permission:Commit"));
            salesOrderQuoteDetail.AddChild("SalesOrder.SalesOrderQuoteDetails.Upload", L("Permission:Upload"));
            salesOrderQuoteDetail.AddChild("SalesOrder.SalesOrderQuoteDetails.Download", L("Permission:Download"));
            salesOrderQuoteDetail.AddChild("SalesOrder.SalesOrderQuoteDetails.NameManager", L("Permission:NameManager"));

            var afterSalesOrderQuote = orderManageAfterQuotes.AddChild("SalesOrder.AfterSalesOrderQuotes", ML("Menu:AfterSalesOrderQuotes"));
            afterSalesOrderQuote.AddChild("SalesOrder.AfterSalesOrderQuotes.Create", L("Permission:Create"));
            afterSalesOrderQuote.AddChild("SalesOrder.AfterSalesOrderQuotes.Edit", L("Permission:Edit"));
            afterSalesOrderQuote.AddChild("SalesOrder.AfterSalesOrderQuotes.Delete", L("Permission:Delete"));
            afterSalesOrderQuote.AddChild("SalesOrder.AfterSalesOrderQuotes.View", L("Permission:View"));
            afterSalesOrderQuote.AddChild("SalesOrder.AfterSalesOrderQuotes.Reject", L("Permission:Reject"));
            var afterSalesOrderQuoteHis = orderManageAfterQuotes.AddChild("SalesOrder.AfterSalesOrderQuotesHistory", ML("Menu:AfterSalesOrderQuotesHistory"));
            afterSalesOrderQuoteHis.AddChild("SalesOrder.AfterSalesOrderQuotesHistory.Reject", L("Permission:Reject"));


            // The split-order mapping branch goes under orderMng even though it is added between
            // quote blocks, since only the receiver of AddChild counts. Its ColumnsRuleMapping
            // child takes a label key outside the Permission: prefix.
            var splitMappings = orderMng.AddChild("SalesOrder.ImportSplitOrderMappings", ML("Menu:ImportSplitOrderMappings"));
            splitMappings.AddChild(
                "SalesOrder.ImportSplitOrderMappings.Create", L("Permission:Create"));
            splitMappings.AddChild(
                "SalesOrder.ImportSplitOrderMappings.Edit", L("Permission:Edit"));
            splitMappings.AddChild(
                "SalesOrder.ImportSplitOrderMappings.Delete", L("Permission:Delete"));
            splitMappings.AddChild(
                "SalesOrder.ImportSplitOrderMappings.ColumnsRuleMapping",
                L("ImportSplitOrderMapping:ColumnsMappingConfig"));

            var salesOrderQuoteHis = orderManageAfterQuotes.AddChild("SalesOrder.SalesOrderQuotesHistory", ML("Menu:SalesOrderQuotesHistory"));
            salesOrderQuoteHis.AddChild("SalesOrder.SalesOrderQuotesHistory.Reject", L("Permission:Reject"));


            // Customer statements are the only branch added under the FinancialStatement root.
            var customerStatements = financialStatement.AddChild("SalesOrder.CustomerStatements", ML("Menu:CustomerStatements"));
            customerStatements.AddChild("SalesOrder.CustomerStatements.Create", L("Permission:Create"));
            customerStatements.AddChild("SalesOrder.CustomerStatements.Edit", L("Permission:Edit"));
            customerStatements.AddChild("SalesOrder.CustomerStatements.Delete", L("Permission:Delete"));

            // Audit lists are added last, so they follow every other orderMng child in that node's
            // child list; each list view is a separate grant.
            var orderAudit = orderMng.AddChild("SalesOrder.SalesOrders.AuditOrders", ML("Menu:AuditSalesOrders"));

            orderAudit.AddChild("SalesOrder.SalesOrders.AuditOrders.MyToDoList", L("SalesOrderAudit:myToDoList"));
            orderAudit.AddChild("SalesOrder.SalesOrders.AuditOrders.ClaimList", L("SalesOrderAudit:claimList"));
            orderAudit.AddChild("SalesOrder.SalesOrders.AuditOrders.AllList", L("SalesOrderAudit:allList"));
            orderAudit.AddChild("SalesOrder.SalesOrders.AuditOrders.HisList", L("SalesOrderAudit:hisList"));
        }



        /// <summary>
        /// Wraps a key as a lazy localizable string bound to SalesOrderResource; no lookup happens
        /// here, so a missing key only shows up when the text is rendered.
        /// </summary>
        private static ILocalizableString L(string name)
        {
            return LocalizableString.Create<SalesOrderResource>(name);
        }

        /// <summary>
        /// Same as L but bound to IntergrationResource, the resource used here for every Menu: key
        /// and for the group label.
        /// </summary>
        private static ILocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
