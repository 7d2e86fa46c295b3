/*
 * Registers the report module's permission tree with ABP's permission system, under the
 * "KanbanReportManage" group. Three of the four top-level permissions ("Report", "ReportStatis"
 * and the custom-report-printing root) use ReportResource display names through L, while the
 * optimize-engine branch uses IntergrationResource through ML. Child permissions are attached with
 * AddChild, so the tree shape comes from which variable each call is made on, not from the dotted
 * names. Most names here are string literals that match constants in ReportPermissions. Only the
 * optimize-engine root and the custom-report-printing entries reference those constants directly,
 * so a renamed constant changes only those registrations.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Report.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.Report.Permissions
{
    public class ReportPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // Every permission below hangs from this one group object, whose key is the literal
            // "KanbanReportManage" and not ReportPermissions.GroupName.
            var groupDefinition = context.GetGroupOrAdd("KanbanReportManage",
               L("Permission:KanbanReportManager"));

            var rps = groupDefinition.GetPermissionOrAdd("Report",
            L("Permission:Report"));

            // This second top-level permission carries only the statistics-center child added near
            // the end of Define.
            var rps1 = groupDefinition.GetPermissionOrAdd("ReportStatis",
                L("Permission:ReportStatis"));

            // The child reuses the display key "Permission:Report" of its parent, which is allowed
            // because ABP requires only the permission names to be unique.
            var rpsdesign = rps.AddChild("Reports.Report", L("Permission:Report"));
            rpsdesign.AddChild("Reports.Create", L("Permission:ReportCreate"));
            rpsdesign.AddChild("Reports.Delete", L("Permission:ReportDelete"));
            rpsdesign.AddChild("Reports.Edit", L("Permission:ReportEdit"));
            rpsdesign.AddChild("Reports.Export", L("Permission:ReportExport"));
            rpsdesign.AddChild("Reports.Import", L("Permission:ReportImport"));
            // The new designer entry below is a sibling of this one under Reports.Report, even
            // though its name extends this name with ".New".
            rpsdesign.AddChild("Reports.Stimulsoft.Report", L("Permission:ReportDesign"));

            //新版设计器
            rpsdesign.AddChild("Reports.Stimulsoft.Report.New", L("Permission:ReportDesignNew"));

            // The viewer subtree hangs directly off "Report", not off the designer node.
            var rpsviewer = rps.AddChild("Reports.Stimulsoft.Viewer", L("Permission:ReportShowViewer"));
            rpsviewer.AddChild("Reports.Stimulsoft.Viewer.Layout", L("Permission:ReportViewerLayout"));
            rpsviewer.AddChild("Reports.Stimulsoft.Viewer.LayoutRestore", L("Permission:ReportViewerLayoutRestore"));
            rpsviewer.AddChild("Reports.Stimulsoft.Viewer.Viewer", L("Permission:ReportShowViewer"));
            rpsviewer.AddChild("Reports.Stimulsoft.User.Viewer.Layout", L("Permission:ReportUserViewerLayout"));

            // The SQL manager is nested under the designer permission.
            var rpssqlmanager = rpsdesign.AddChild("ReportsSqls", L("Permission:ReportSqlManager"));
            rpssqlmanager.AddChild("ReportsSqls.Create", L("Permission:ReportSqlCreate"));
            rpssqlmanager.AddChild("ReportsSqls.Delete", L("Permission:ReportSqlDelete"));
            rpssqlmanager.AddChild("ReportsSqls.Edit", L("Permission:ReportSqlEdit"));

            // The filter permission is added to rpsdesign, not to rpssqlmanager, so in the tree it
            // is a sibling of "ReportsSqls" despite its dotted name. The filter-field node that
            // follows is placed the same way.
            var rpssqlmanager_filter = rpsdesign.AddChild("ReportsSqls.Filter", L("Permission:ReportSqlFilter"));

            rpssqlmanager_filter.AddChild("ReportsSqls.Filter.Create", L("Permission:ReportSqlFilterCreate"));
            rpssqlmanager_filter.AddChild("ReportsSqls.Filter.Edit", L("Permission:ReportSqlFilterEdit"));
            rpssqlmanager_filter.AddChild("ReportsSqls.Filter.Delete", L("Permission:ReportSqlFilterDelete"));

            var rpssqlmanager_filter_field = rpsdesign.AddChild("ReportsSqls.Filter.Field", L("Permission:ReportSqlFilterField"));
            rpssqlmanager_filter_field.AddChild("ReportsSqls.Filter.Field.Create", L("Permission:ReportSqlFilterFieldCreate"));
            rpssqlmanager_filter_field.AddChild("ReportsSqls.Filter.Field.Edit", L("Permission:ReportSqlFilterFieldEdit"));
            rpssqlmanager_filter_field.AddChild("ReportsSqls.Filter.Field.Delete", L("Permission:ReportSqlFilterFieldDelete"));

            // "Report.OutputFile" equals ReportPermissions.Page_Report_Output_File, which is built
            // from GroupName + ".OutputFile". Its display key has no "Permission:" prefix.
            var rpsoutputfile = rps.AddChild("Report.OutputFile", L("ReportOutputFiles"));

            rpsoutputfile.AddChild("Report.OutputFile.Create", L("Permission:PageReportOutputFileAdd"));
            rpsoutputfile.AddChild("Report.OutputFile.Edit", L("Permission:PageReportOutputFileEdit"));
            rpsoutputfile.AddChild("Report.OutputFile.Delete", L("Permission:PageReportOutputFileDelete"));
            rpsoutputfile.AddChild("Report.OutputFile.DetailCreate", L("Permission:PageReportOutputFileDetailAdd"));
            rpsoutputfile.AddChild("Report.OutputFile.DetailEdit", L("Permission:PageReportOutputFileDetailEdit"));
            rpsoutputfile.AddChild("Report.OutputFile.DetailDelete", L("Permission:PageReportOutputFileDetailDelete"));

            rps.AddChild("Reports.ThirdParty.Viewer", L("Permission:PageThirdPartyViewer"));

            rps.AddChild("Reports.AutoReportOutput", L("Permission:AutoReportOutput"));

            rps1.AddChild("Reports.ReportStatisticsCenter", L("Permission:ReportStatisticsCenter"));

            //优化引擎
            var optimizereportms = groupDefinition.GetPermissionOrAdd(ReportPermissions.OptimizeEngineReport,
            ML("Menu:OptimizeEngineManagement"));
            // These two literals equal ReportPermissions.UtilizationRateByFile and
            // ReportPermissions.SawKanban.
            optimizereportms.AddChild("Optimization.UtilizationRateByFile", ML("Menu:UtilizationRateByFile"));
            optimizereportms.AddChild("Optimization.SawKanban", ML("Menu:SawKanban"));

            //自定义报表打印模块
            var customReportPrintingPers = groupDefinition.GetPermissionOrAdd(ReportPermissions.CustomReportPrinting.Default,
    L("Permission:CustomReportPrinting"));
            // These names come from the nested constants, so this one resolves to
            // "Report.CustomReportPrinting.Create" and sits under
            // "Report.CustomReportPrinting.Default".
            customReportPrintingPers.AddChild(ReportPermissions.CustomReportPrinting.Create, L("Permission:Create"));
            customReportPrintingPers.AddChild(ReportPermissions.CustomReportPrinting.Update, L("Permission:Update"));
            customReportPrintingPers.AddChild(ReportPermissions.CustomReportPrinting.Delete, L("Permission:Delete"));
            customReportPrintingPers.AddChild(ReportPermissions.CustomReportPrinting.Preview, L("Permission:Preview"));
            customReportPrintingPers.AddChild(ReportPermissions.CustomReportPrinting.ExportPdf, L("Permission:ExportPdf"));
            customReportPrintingPers.AddChild(ReportPermissions.CustomReportPrinting.ExportExcel, L("Permission:ExportExcel"));
            customReportPrintingPers.AddChild(ReportPermissions.CustomReportPrinting.ExecuteButtonAction, L("Permission:ExecuteButtonAction"));
            customReportPrintingPers.AddChild(ReportPermissions.CustomReportPrinting.DownloadFile, L("Permission:DownloadFile"));
        }

        /// <summary>
        /// Creates a display name resolved later against ReportResource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ReportResource>(name);
        }

        private static LocalizableString ML(string name)
        {
            // Resolves against IntergrationResource, which is used only for the optimize-engine
            // menu keys.
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
