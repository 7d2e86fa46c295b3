/*
 * Gathers the permission name strings of the report module as compile-time constants so that both
 * registration and authorization checks can reference them. Many names are composed from a prefix
 * constant, so changing a prefix renames every permission built from it. The nested
 * CustomReportPrinting class derives its names from the outer GroupName. GetAll uses reflection to
 * collect every public constant, including those in the nested class.
 */
using Volo.Abp.Reflection;

namespace Fentavan.Report.Permissions
{
    public class ReportPermissions
    {
        /// <summary>
        /// This prefix is used by Page_Report_Output_File and by CustomReportPrinting.GroupName, so
        /// editing it renames all of those permissions.
        /// </summary>
        public const string GroupName = "Report";

        public const string Page_Report_Report = "Reports.Report";
        public const string Page_Report_Create = "Reports.Create";
        public const string Page_Report_Delete = "Reports.Delete";
        public const string Page_Report_Edit = "Reports.Edit";
        public const string Page_Report_Export = "Reports.Export";
        public const string Page_Report_Import = "Reports.Import";

        public const string Page_Report_Stimulsoft_Report = "Reports.Stimulsoft.Report";
        /// <summary>
        /// Resolves to "Reports.Stimulsoft.Report.New".
        /// </summary>
        public const string Page_Report_Stimulsoft_Report_New = Page_Report_Stimulsoft_Report + ".New";//新版设计器
        public const string Page_Report_Stimulsoft_Dashboard = "Reports.Stimulsoft.Dashboard";
        public const string Page_Report_Stimulsoft_Viewer = "Reports.Stimulsoft.Viewer";
        /// <summary>
        /// Resolves to "Reports.Stimulsoft.Viewer.Viewer".
        /// </summary>
        public const string Page_Report_Stimulsoft_Viewer_Viewer = Page_Report_Stimulsoft_Viewer + ".Viewer";
        public const string Page_Report_Stimulsoft_Viewer_Layout = Page_Report_Stimulsoft_Viewer + ".Layout";
        public const string Page_Report_Stimulsoft_Viewer_LayoutRestore = Page_Report_Stimulsoft_Viewer + ".LayoutRestore";
        public const string Page_Report_Stimulsoft_User_Viewer_Layout = "Reports.Stimulsoft.User.Viewer.Layout";

        public const string Page_ReportSqls = "ReportsSqls";
        public const string Page_ReportSqls_Create = Page_ReportSqls + ".Create";
        public const string Page_ReportSqls_Delete = Page_ReportSqls + ".Delete";
        public const string Page_ReportSqls_Edit = Page_ReportSqls + ".Edit";
        public const string Page_ReportSqls_Filter = Page_ReportSqls + ".Filter";
        public const string Page_ReportSqls_Filter_Create = Page_ReportSqls_Filter + ".Create";
        public const string Page_ReportSqls_Filter_Delete = Page_ReportSqls_Filter + ".Delete";
        public const string Page_ReportSqls_Filter_Edit = Page_ReportSqls_Filter + ".Edit";

        public const string Page_ReportSqls_Filter_Field = Page_ReportSqls_Filter + ".Field";
        /// <summary>
        /// Resolves to "ReportsSqls.Filter.Field.Create". The chain runs through Page_ReportSqls
        /// and then Page_ReportSqls_Filter.
        /// </summary>
        public const string Page_ReportSqls_Filter_Field_Create = Page_ReportSqls_Filter_Field + ".Create";
        public const string Page_ReportSqls_Filter_Field_Delete = Page_ReportSqls_Filter_Field + ".Delete";
        public const string Page_ReportSqls_Filter_Field_Edit = Page_ReportSqls_Filter_Field + ".Edit";

        /// <summary>
        /// Resolves to "Report.OutputFile". Unlike the page names above, it takes its "Report"
        /// prefix from GroupName.
        /// </summary>
        public const string Page_Report_Output_File = GroupName + ".OutputFile";
        public const string Page_Report_Output_File_Add = Page_Report_Output_File + ".Create";
        public const string Page_Report_Output_File_Edit = Page_Report_Output_File + ".Edit";
        public const string Page_Report_Output_File_Delete = Page_Report_Output_File + ".Delete";
        public const string Page_Report_Output_File_DetailAdd = Page_Report_Output_File + ".DetailCreate";
        public const string Page_Report_Output_File_DetailEdit = Page_Report_Output_File + ".DetailEdit";
        public const string Page_Report_Output_File_DetailDelete = Page_Report_Output_File + ".DetailDelete";

        public const string Page_ThirdParty_Viewer = "Reports.ThirdParty.Viewer";

        public const string Page_Report_AutoReportOutput = "Reports.AutoReportOutput"; //自动输出报表

        public const string ReportStatisticsCenter = "Reports.ReportStatisticsCenter";
        /// <summary>
        /// Because nameof is used, this value is the literal text "OptimizeEngineReport", and
        /// renaming the constant renames the permission too.
        /// </summary>
        public const string OptimizeEngineReport = nameof(OptimizeEngineReport);

        //优化引擎报表
        public const string UtilizationRateByFile = "Optimization.UtilizationRateByFile";

        public const string SawKanban = "Optimization.SawKanban";

        public static string[] GetAll()
        {
            // The helper returns every public constant of this type and of its nested types, so
            // the array also holds both GroupName values along with the permission names.
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(ReportPermissions));
        }

        public class CustomReportPrinting
        {
            /// <summary>
            /// Resolves to "Report.CustomReportPrinting", which serves as the prefix for every name
            /// in this class.
            /// </summary>
            public const string GroupName = ReportPermissions.GroupName + ".CustomReportPrinting";
            /// <summary>
            /// Resolves to "Report.CustomReportPrinting.Default", the parent that
            /// ReportPermissionDefinitionProvider attaches the other seven names to.
            /// </summary>
            public const string Default = GroupName + ".Default";
            public const string Create = GroupName + ".Create";
            public const string Update = GroupName + ".Update";
            public const string Delete = GroupName + ".Delete";
            public const string Preview = GroupName + ".Preview";
            public const string ExportPdf = GroupName + ".ExportPdf";
            public const string ExportExcel = GroupName + ".ExportExcel";
            public const string ExecuteButtonAction = GroupName + ".ExecuteButtonAction";
            public const string DownloadFile = GroupName + ".DownloadFile";
        }
    }
}
