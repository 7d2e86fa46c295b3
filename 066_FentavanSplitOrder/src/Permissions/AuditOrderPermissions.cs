/*
 * Holds the audit-order permission names as compile-time string constants, with one nested class
 * per screen or feature. Each name joins the outer GroupName, a class segment for that class's
 * Default, and then one action segment per member. The string value, not the C# identifier,
 * identifies each permission, so renaming an identifier is harmless but editing a value renames
 * the permission. Because these are const, other assemblies compile the values in, and a changed
 * string only reaches them once they are rebuilt.
 */
namespace Fentavan.SplitOrder.Permissions
{
    public class AuditOrderPermissions
    {
        /// <summary>
        /// Root segment shared by every nested class. Editing it changes every name in the file at
        /// once, because each Default starts from it.
        /// </summary>
        public const string GroupName = "AuditOrder";

        public class AuditOrders
        {
            /// <summary>
            /// Resolves to "AuditOrder.AuditOrders". Each action below appends one segment to it,
            /// so Check becomes "AuditOrder.AuditOrders.Check" and sits as a dotted child of this
            /// default.
            /// </summary>
            public const string Default = GroupName + ".AuditOrders";
            public const string Check = Default + ".Check";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Assign = Default + ".Assign";
            public const string Refresh = Default + ".Refresh";
            public const string Layout = Default + ".Layout";
            public const string ShowQuote = Default + ".ShowQuote";
            public const string DisplayMpr = Default + ".DisplayMpr";
            public const string Reject = Default + ".Reject";
            public const string RuleAudit = Default + ".RuleAudit";
            public const string Final = Default + ".Final";
            public const string LookCheck = Default + ".LookCheck";
            public const string ReportExport = Default + ".ReportExport";
            public const string MaterialCalculation = Default + ".MaterialCalculation";
        }

        public class MyOrders
        {
            /// <summary>
            /// Unlike AuditOrders, this default inserts a Basic segment, so names read like
            /// "AuditOrder.Basic.MyOrders.Check". The two classes share action names such as Check,
            /// Final and LookCheck, but the strings never collide because their prefixes differ.
            /// </summary>
            public const string Default = GroupName + ".Basic.MyOrders";
            public const string Check = Default + ".Check";
            /// <summary>
            /// The value is "AuditOrder.Basic.MyOrders.Recieve", spelled exactly as the identifier.
            /// Any name stored or compared elsewhere must match this spelling character for
            /// character.
            /// </summary>
            public const string Recieve = Default + ".Recieve";
            public const string Refresh = Default + ".Refresh";
            public const string Layout = Default + ".Layout";
            public const string ShowQuote = Default + ".ShowQuote";
            public const string DisplayMpr = Default + ".DisplayMpr";
            public const string ImportOrder = Default + ".ImportOrder";
            public const string DownloadFile = Default + ".DownloadFile";
            public const string DownloadEffectFile = Default + ".DownloadEffectFile";
            public const string Final = Default + ".Final";
            public const string DataAuditor = Default + ".DataAuditor";
            public const string DwgAuditor = Default + ".DwgAuditor";
            public const string LookCheck = Default + ".LookCheck";
            public const string ReportExport = Default + ".ReportExport";
            public const string ExportWCCReport = Default + ".ExportWCCReport";
            public const string ModifyInfoAndPrices = Default + ".ModifyInfoAndPrices";
            public const string MaterialCalculation = Default + ".MaterialCalculation";
            public const string QuoteFile = Default + ".QuoteFile";
            public const string HideSearchPanel = Default + ".HideSearchPanel";
            public const string PreOccupancyCalculation = Default + ".PreOccupancyCalculation";
            public const string ShowMaterialOccupancy = Default + ".ShowMaterialOccupancy";
        }

        public class AuditOrderDialog
        {
            /// <summary>
            /// Actions on the audit dialog have no Basic segment; for example, Pass resolves to
            /// "AuditOrder.AuditOrderDialog.Pass".
            /// </summary>
            public const string Default = GroupName + ".AuditOrderDialog";
            public const string Pass = Default + ".Pass";
            public const string Reject = Default + ".Reject";
            public const string Previous = Default + ".Previous";
            public const string Save = Default + ".Save";
            public const string Dwg = Default + ".Dwg";
            public const string Mpr = Default + ".Mpr";
            public const string DisplayModel = Default + ".DisplayModel";
            public const string DisplayPart = Default + ".DisplayPart";
            public const string DisplayJsonCheckResult = Default + ".DisplayJsonCheckResult";
            public const string UploadFile = Default + ".UploadFile";
            public const string RemoveFile = Default + ".RemoveFile";
            public const string DisplayIxCheckResult = Default + ".DisplayIxCheckResult";
            public const string BatchExportDxf = Default + ".BatchExportDxf";
            public const string UploadDrawings = Default + ".UploadDrawings";
            public const string ViewNewInformation = Default + ".ViewNewInformation";
        }

        public class ImportOrderSettings
        {
            public const string Default = GroupName + ".Basic.ImportOrderSettings";
            /// <summary>
            /// Save appends a second Basic segment after the default, giving
            /// "AuditOrder.Basic.ImportOrderSettings.Basic.Save" rather than a value ending in
            /// ".ImportOrderSettings.Save".
            /// </summary>
            public const string Save = Default + ".Basic.Save";
        }
        public class OrderAuditingSettings
        {
            public const string Default = GroupName + ".OrderAuditingSettings";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// From here through TestExecution the action segments are lowercase after their first
            /// letter, while the identifiers are camel-cased. For example, CreatNewPage holds
            /// "AuditOrder.OrderAuditingSettings.Creatnewpage". ModifyScript, AuditingFlow and
            /// CopyPage return to camel case.
            /// </summary>
            public const string CreatNewPage = Default + ".Creatnewpage";
            public const string DeletePage = Default + ".Deletepage";
            public const string CreatNewColumn = Default + ".Creatnewcolumn";
            public const string DeleteColumn = Default + ".Deletecolumn";
            public const string ViewAndAdjustment = Default + ".Viewandadjustment";
            public const string SaveLayout = Default + ".Savelayout";
            public const string Save = Default + ".Save";
            public const string TestExecution = Default + ".Testexecution";
            public const string ModifyScript = Default + ".ModifyScript";
            public const string AuditingFlow = Default + ".AuditingFlow";
            public const string CopyPage = Default + ".CopyPage";
        }
        public class OrderCheckHistory
        {
            public const string Default = GroupName + ".OrderCheckHistory";
            public const string Reject = Default + ".Reject";
            public const string Delete = Default + ".Delete";
            public const string ShowQuote = Default + ".ShowQuote";
            public const string GeneratePackaging = Default + ".GeneratePackaging";
            public const string PrintMaterials = Default + ".PrintMaterials";
            public const string LookCheck = Default + ".LookCheck";
            public const string ReportExport = Default + ".ReportExport";
            public const string ChangeToRemedyOrder = Default + ".ChangeToRemedyOrder";
            public const string ExportWCCReport = Default + ".ExportWCCReport";
            public const string FuzzyFindFilter = Default + ".FuzzyFindFilter";
        }
        public class AuditOrderLogs
        {
            /// <summary>
            /// Only a single name exists for this feature, with no actions beneath it;
            /// AuditDataKanban below follows the same shape.
            /// </summary>
            public const string Default = GroupName + ".AuditOrderLogs";
        }
        public class AuditDataKanban
        {
            public const string Default = GroupName + ".AuditDataKanban";
        }
        public class IXChecks
        {
            /// <summary>
            /// Clipboard and batch file actions each get their own name, so Copy and Paste are
            /// separate entries, such as "AuditOrder.IXChecks.Paste".
            /// </summary>
            public const string Default = GroupName + ".IXChecks";
            public const string Add = Default + ".Add";
            public const string Copy = Default + ".Copy";
            public const string Paste = Default + ".Paste";
            public const string Save = Default + ".Save";
            public const string Delete = Default + ".Delete";
            public const string Import = Default + ".Import";
            public const string Export = Default + ".Export";
            public const string BatchImport = Default + ".BatchImport";
            public const string BatchExport = Default + ".BatchExport";
        }

        public class WebAuditOrders
        {
            /// <summary>
            /// Each web list view has its own name; for example, MyToDoList resolves to
            /// "AuditOrder.WebAuditOrders.MyToDoList".
            /// </summary>
            public const string Default = GroupName + ".WebAuditOrders";
            public const string MyToDoList = Default + ".MyToDoList";
            public const string ClaimList = Default + ".ClaimList";
            public const string AllList = Default + ".AllList";
            public const string HisList = Default + ".HisList";
        }
    }
}
