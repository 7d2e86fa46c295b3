/*
 * Defines the permission name strings for the engineering-edge area as constants, grouped into
 * nested classes by resource. Every name is built by prefixing GroupName to a dotted path. GetAll
 * collects all public constants of the outer class and its nested classes through ABP's
 * ReflectionHelper, so a constant added to any nested class is included in its result.
 */
using Volo.Abp.Reflection;

namespace Fentavan.EngineeringOrder.Permissions {
    public class EngineeringEdgePermissions {
        /// <summary>
        /// This is the prefix for every name below, so changing it renames them all. It is itself a
        /// public constant, so GetAll returns it too.
        /// </summary>
        public const string GroupName = "EngineeringEdge";

        /// <summary>
        /// Works by reflection over the outer type and its nested types, which means its result
        /// also includes GroupName.
        /// </summary>
        public static string[] GetAll() {
            return ReflectionHelper.GetPublicConstantsRecursively (typeof (EngineeringEdgePermissions));
        }

        /// <summary>
        /// Default is the base name, and each other entry appends an action suffix; for example,
        /// Edit becomes "EngineeringEdge.EngineerEdgeGroovePrograms.Edit". The Detail entries add
        /// create, edit, delete and Excel actions for a detail level.
        /// </summary>
        public class EngineerEdgeGroovePrograms {
            public const string Default = GroupName + ".EngineerEdgeGroovePrograms";
            public const string Edit = GroupName + ".EngineerEdgeGroovePrograms.Edit";
            public const string Create = GroupName + ".EngineerEdgeGroovePrograms.Create";
            public const string Delete = GroupName + ".EngineerEdgeGroovePrograms.Delete";
            public const string DetailDelete = GroupName + ".EngineerEdgeGroovePrograms.DetailDelete";
            public const string DetailCreate = GroupName + ".EngineerEdgeGroovePrograms.DetailCreate";
            public const string DetailEdit = GroupName + ".EngineerEdgeGroovePrograms.DetailEdit";
            public const string ExcelExport = GroupName + ".EngineerEdgeGroovePrograms.ExcelExport";
            public const string ExcelImport = GroupName + ".EngineerEdgeGroovePrograms.ExcelImport";
            public const string DetailExcelExport = GroupName + ".EngineerEdgeGroovePrograms.DetailExcelExport";
            public const string DetailExcelImport = GroupName + ".EngineerEdgeGroovePrograms.DetailExcelImport";
        }

        /// <summary>
        /// Has the same eleven-name shape as the groove program set, including the Detail actions.
        /// </summary>
        public class EngineerEdgeProcessTemplates {
            public const string Default = GroupName + ".EngineerEdgeProcessTemplates";
            public const string Edit = GroupName + ".EngineerEdgeProcessTemplates.Edit";
            public const string Create = GroupName + ".EngineerEdgeProcessTemplates.Create";
            public const string Delete = GroupName + ".EngineerEdgeProcessTemplates.Delete";
            public const string DetailDelete = GroupName + ".EngineerEdgeProcessTemplates.DetailDelete";
            public const string DetailCreate = GroupName + ".EngineerEdgeProcessTemplates.DetailCreate";
            public const string DetailEdit = GroupName + ".EngineerEdgeProcessTemplates.DetailEdit";
            public const string ExcelExport = GroupName + ".EngineerEdgeProcessTemplates.ExcelExport";
            public const string ExcelImport = GroupName + ".EngineerEdgeProcessTemplates.ExcelImport";
            public const string DetailExcelExport = GroupName + ".EngineerEdgeProcessTemplates.DetailExcelExport";
            public const string DetailExcelImport = GroupName + ".EngineerEdgeProcessTemplates.DetailExcelImport";
        }

        /// <summary>
        /// Holds only six names, with no Detail entries, unlike the two sets above.
        /// </summary>
        public class EngineerEdgePrograms {
            public const string Default = GroupName + ".EngineerEdgePrograms";
            public const string Edit = GroupName + ".EngineerEdgePrograms.Edit";
            public const string Create = GroupName + ".EngineerEdgePrograms.Create";
            public const string Delete = GroupName + ".EngineerEdgePrograms.Delete";
            public const string ExcelExport = GroupName + ".EngineerEdgePrograms.ExcelExport";
            public const string ExcelImport = GroupName + ".EngineerEdgePrograms.ExcelImport";
        }
    }
}
