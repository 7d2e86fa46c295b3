/*
 * Registers the permission tree for order auditing with the ABP authorization system. Define
 * fetches or creates two groups. One is an audit-orders group with a single root permission; the
 * other is a system-settings group holding the split-order settings permission. It then hangs
 * nested child permissions for screens and buttons under those roots. Each dotted string becomes
 * the permission name that grants and checks use. Display labels come from two localization
 * resources through the L and ML helpers, and no state is kept between calls.
 */
using Fentavan.Intergration.Domain.Shared.Authorization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.SplitOrder.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.SplitOrder.Permissions
{
    /// <summary>
    /// ABP discovers subclasses of PermissionDefinitionProvider and calls Define while it builds
    /// its set of permission definitions.
    /// </summary>
    public class AuditOrderPermissionDefinitionProvider : PermissionDefinitionProvider
    {

        /// <summary>
        /// The only ordering rule inside this method is that a parent definition must be obtained
        /// before children are added to it; the commented sections could be reordered without
        /// changing the resulting tree.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd returns the group if another provider already created it under this
            // name, so several providers can contribute to one group; the display name given here
            // only matters when the group is new.
            var IntergrationOrderGroup = context.GetGroupOrAdd(SystemPermissionGroup.AuditOrderManage.Default, L("Permission:AuditOrders"));
            // "OrderAuditOrder" is the root for the audit, web audit, my-orders, dialog,
            // check-history, log and kanban sections below, which all attach to it through
            // AddChild.
            var orderAuditOrder = IntergrationOrderGroup.GetPermissionOrAdd("OrderAuditOrder", L("Permission:OrderAudit"));

            // The settings group is fetched the same way and may be shared with other system
            // settings.
            var intergration = context.GetGroupOrAdd(SystemPermissionGroup.SystemSetting.Default, L("Permission:SystemSetting"));
            // GetPermissionOrAdd likewise reuses an existing permission of that name instead of
            // adding a second one, and this definition becomes the parent of the auditing-settings
            // subtree.
            var systemSetting = intergration.GetPermissionOrAdd(SystemPermissionGroup.SystemSetting.SystemSplitOrderSetting,
                L("Permission:SystemSplitOrderSetting"));

            //订单下单
            var orderAuditingSettings = systemSetting.AddChild("AuditOrder.OrderAuditingSettings", ML("Menu:OrderAuditingSettings"));
            // These are action-level permissions for the auditing-settings screen: record editing,
            // page and column layout, scripts, test runs, audit flow and page copying. Renaming
            // any string changes the permission name, so grants stored under the old name no
            // longer match it.
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Create", L("Permission:Create"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Edit", L("Permission:Edit"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Delete", L("Permission:Delete"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Creatnewpage", L("Permission:Creatnewpage"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Deletepage", L("Permission:Deletepage"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Creatnewcolumn", L("Permission:Creatnewcolumn"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Deletecolumn", L("Permission:Deletecolumn"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Viewandadjustment", L("Permission:Viewandadjustment"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Savelayout", L("Permission:Savelayout"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Save", L("Permission:Save"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.Testexecution", L("Permission:Testexecution"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.ModifyScript", L("Permission:ModifyScript"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.AuditingFlow", L("Permission:AuditingFlow"));
            orderAuditingSettings.AddChild("AuditOrder.OrderAuditingSettings.CopyPage", L("Permission:CopyPage"));

            //写死的检测项目
            var iXChecks = orderAuditingSettings.AddChild("AuditOrder.IXChecks", L("Permission:IXChecks"));
            // IXChecks sits under the auditing-settings permission even though its name lacks the
            // "OrderAuditingSettings" segment, because nesting follows the definition AddChild is
            // called on, not the dotted text. Its children cover editing, clipboard actions and
            // single or batch import and export.
            iXChecks.AddChild("AuditOrder.IXChecks.Add", L("Permission:Add"));
            iXChecks.AddChild("AuditOrder.IXChecks.Copy", L("Permission:Copy"));
            iXChecks.AddChild("AuditOrder.IXChecks.Paste", L("Permission:Paste"));
            iXChecks.AddChild("AuditOrder.IXChecks.Save", L("Permission:Save"));
            iXChecks.AddChild("AuditOrder.IXChecks.Delete", L("Permission:Delete"));
            iXChecks.AddChild("AuditOrder.IXChecks.Import", L("Permission:Import"));
            iXChecks.AddChild("AuditOrder.IXChecks.Export", L("Permission:Export"));
            iXChecks.AddChild("AuditOrder.IXChecks.BatchImport", L("Permission:BatchImport"));
            iXChecks.AddChild("AuditOrder.IXChecks.BatchExport", L("Permission:BatchExport"));

            //审单
            var auditOrders = orderAuditOrder.AddChild("AuditOrder.AuditOrders", ML("Menu:AuditOrders"));
            // Actions on the audit screen, including checking, assigning, rejecting, rule-based
            // and final auditing, quote and MPR display, and report export.
            auditOrders.AddChild("AuditOrder.AuditOrders.Check", L("Permission:Check"));
            auditOrders.AddChild("AuditOrder.AuditOrders.Assign", L("Permission:Assign"));
            auditOrders.AddChild("AuditOrder.AuditOrders.Delete", L("Permission:Delete"));
            auditOrders.AddChild("AuditOrder.AuditOrders.Refresh", L("Permission:Refresh"));
            auditOrders.AddChild("AuditOrder.AuditOrders.Layout", L("Permission:Layout"));
            auditOrders.AddChild("AuditOrder.AuditOrders.ShowQuote", L("Permission:ShowQuote"));
            auditOrders.AddChild("AuditOrder.AuditOrders.DisplayMpr", L("Permission:DisplayMpr"));
            auditOrders.AddChild("AuditOrder.AuditOrders.Reject", L("Permission:Reject"));
            auditOrders.AddChild("AuditOrder.AuditOrders.RuleAudit", L("Permission:RuleAudit"));
            auditOrders.AddChild("AuditOrder.AuditOrders.Final", L("Permission:Final"));
            auditOrders.AddChild("AuditOrder.AuditOrders.LookCheck", L("Permission:LookCheck"));
            auditOrders.AddChild("AuditOrder.AuditOrders.ReportExport", L("Permission:ReportExport"));
            // The permission name ends in "MaterialCalculation" while the label key is
            // "MaterialCalculations". The two strings are independent, so changing one leaves the
            // other as it is; the same holds at the MyOrders entry and for "ImportOrder" against
            // "ImportOrders".
            auditOrders.AddChild("AuditOrder.AuditOrders.MaterialCalculation", L("Permission:MaterialCalculations"));

            //Web审单
            var webAuditOrders = orderAuditOrder.AddChild("AuditOrder.WebAuditOrders", ML("Menu:WebAuditOrders"));
            // Each child stands for one list view of the web audit screen and takes its label from
            // an "OrderAudit:" key rather than a "Permission:" key.
            webAuditOrders.AddChild("AuditOrder.WebAuditOrders.MyToDoList", L("OrderAudit:myToDoList"));
            webAuditOrders.AddChild("AuditOrder.WebAuditOrders.ClaimList", L("OrderAudit:claimList"));
            webAuditOrders.AddChild("AuditOrder.WebAuditOrders.AllList", L("OrderAudit:allList"));
            webAuditOrders.AddChild("AuditOrder.WebAuditOrders.HisList", L("OrderAudit:hisList"));

            //我的订单
            var myOrders = orderAuditOrder.AddChild("AuditOrder.Basic.MyOrders", ML("Menu:MyOrders"));
            // Several children here share a last segment with the AuditOrders section (Check,
            // Refresh, Layout, ShowQuote, Final and others), but their full names differ, so
            // granting one does not grant the other.
            myOrders.AddChild("AuditOrder.Basic.MyOrders.Check", L("Permission:Check"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.Recieve", L("Permission:Recieve"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.Refresh", L("Permission:Refresh"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.Layout", L("Permission:Layout"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.ShowQuote", L("Permission:ShowQuote"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.DisplayMpr", L("Permission:DisplayMpr"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.ImportOrder", L("Permission:ImportOrders"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.DownloadFile", L("Permission:DownloadFile"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.DownloadEffectFile", L("Permission:DownloadEffectFile"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.Final", L("Permission:Final"));
            // The labels for DataAuditor and DwgAuditor are looked up under bare keys without the
            // "Permission:" prefix used by most siblings.
            myOrders.AddChild("AuditOrder.Basic.MyOrders.DataAuditor", L("DataAuditor"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.DwgAuditor", L("DwgAuditor"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.LookCheck", L("Permission:LookCheck"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.ReportExport", L("Permission:ReportExport"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.ExportWCCReport", L("Permission:ExportWCCReport"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.ModifyInfoAndPrices", L("Permission:ModifyInfoAndPrices"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.MaterialCalculation", L("Permission:MaterialCalculations"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.QuoteFile", L("Permission:QuoteFile"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.HideSearchPanel", L("Permission:HideSearchPanel"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.PreOccupancyCalculation", L("Permission:PreOccupancyCalculation"));
            myOrders.AddChild("AuditOrder.Basic.MyOrders.ShowMaterialOccupancy", L("Permission:ShowMaterialOccupancy"));

            //XX对话框内部按钮
            var auditOrderDialog = orderAuditOrder.AddChild("AuditOrder.AuditOrderDialog", L("AuditOrderDialog"));
            // The dialog section takes its own label from L with a bare key, unlike the sibling
            // sections, which use ML with "Menu:" keys. Its buttons mix "Audit:",
            // "AuditOrderDialog:" and bare label keys.
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.Pass", L("Audit:Pass"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.Reject", L("Audit:Reject"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.Previous", L("Audit:Previous"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.Save", L("Save"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.Dwg", L("Dwg"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.Mpr", L("Mpr"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.DisplayModel", L("DisplayModel"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.DisplayPart", L("DisplayPart"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.DisplayJsonCheckResult", L("Permission:DisplayJsonCheckResult"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.UploadFile", L("AuditOrderDialog:UploadFile"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.RemoveFile", L("AuditOrderDialog:RemoveFile"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.DisplayIxCheckResult", L("AuditOrderDialog:DisplayIxCheckResult"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.BatchExportDxf", L("AuditOrderDialog:BatchExportDxf"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.UploadDrawings", L("AuditOrderDialog:UploadDrawings"));
            auditOrderDialog.AddChild("AuditOrder.AuditOrderDialog.ViewNewInformation", L("AuditOrderDialog:ViewNewInformation"));

            //订单检测历史
            var orderChecksHistory = orderAuditOrder.AddChild("AuditOrder.OrderCheckHistory", ML("Menu:OrderCheckHistory"));
            // Actions available on check-history records, including rejection, deletion, packaging
            // and material printing, conversion to a remedy order, WCC report export and fuzzy
            // filtering.
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.Reject", L("Permission:Reject"));
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.Delete", L("Permission:Delete"));
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.ShowQuote", L("Permission:ShowQuote"));
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.GeneratePackaging", L("Permission:GeneratePackaging"));
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.PrintMaterials", L("Permission:PrintMaterials"));
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.LookCheck", L("Permission:LookCheck"));
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.ReportExport", L("Permission:ReportExport"));
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.ChangeToRemedyOrder", L("Permission:ChangeToRemedyOrder"));
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.ExportWCCReport", L("Permission:ExportWCCReport"));
            orderChecksHistory.AddChild("AuditOrder.OrderCheckHistory.FuzzyFindFilter", L("Permission:FuzzyFindFilter"));


            // Both entries are leaf permissions with no children added, labelled from the
            // integration resource like the other menu entries.
            var orderChecksHistoryLog = orderAuditOrder.AddChild("AuditOrder.AuditOrderLogs", ML("Menu:AuditOrderLogs"));
            var dataAuditing = orderAuditOrder.AddChild("AuditOrder.AuditDataKanban", ML("Menu:AuditDataKanban"));

        }

        /// <summary>
        /// Builds a label that refers to a key in SplitOrderResource; the key is only resolved when
        /// the text is localized, not when this helper runs.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<SplitOrderResource>(name);
        }
        /// <summary>
        /// Same as L but against IntergrationResource; every ML call in Define passes a "Menu:"
        /// key, while all other labels go through L.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
