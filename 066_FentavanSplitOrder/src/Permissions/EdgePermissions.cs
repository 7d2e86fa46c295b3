/*
 * Defines the edge-banding permission names as const strings that EdgePermissionDefinitionProvider
 * registers. Each nested class joins GroupName "Edge" with a class segment to form its Default,
 * and each action appends one more segment to that Default. Callers compile the values in, so a
 * changed string renames the permission and reaches other assemblies only after they are rebuilt.
 */
namespace Fentavan.SplitOrder.Permissions
{
    public class EdgePermissions
    {
        public const string GroupName = "Edge";

        public class EdgeProcessTemplates
        {
            /// <summary>
            /// Detail actions are separate names from header actions; for example, DetailEdit
            /// resolves to "Edge.EdgeProcessTemplates.DetailEdit" alongside Edit.
            /// </summary>
            public const string Default = GroupName + ".EdgeProcessTemplates";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string DetailDelete = Default + ".DetailDelete";
            public const string DetailCreate = Default + ".DetailCreate";
            public const string DetailEdit = Default + ".DetailEdit";
            public const string ExcelExport = Default + ".ExcelExport";
            public const string ExcelImport = Default + ".ExcelImport";
            public const string DetailExcelExport = Default + ".DetailExcelExport";
            public const string DetailExcelImport = Default + ".DetailExcelImport";
        }
        public class EdgePrograms
        {
            /// <summary>
            /// Programs have only header and Excel actions; no Detail names exist in this class.
            /// </summary>
            public const string Default = GroupName + ".EdgePrograms";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string ExcelExport = Default + ".ExcelExport";
            public const string ExcelImport = Default + ".ExcelImport";
        }
        public class EdgeGroovePrograms
        {
            /// <summary>
            /// Carries the same action set as EdgeProcessTemplates; for example, DetailExcelImport
            /// resolves to "Edge.EdgeGroovePrograms.DetailExcelImport".
            /// </summary>
            public const string Default = GroupName + ".EdgeGroovePrograms";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string DetailDelete = Default + ".DetailDelete";
            public const string DetailCreate = Default + ".DetailCreate";
            public const string DetailEdit = Default + ".DetailEdit";
            public const string ExcelExport = Default + ".ExcelExport";
            public const string ExcelImport = Default + ".ExcelImport";
            public const string DetailExcelExport = Default + ".DetailExcelExport";
            public const string DetailExcelImport = Default + ".DetailExcelImport";
        }
    }
}
