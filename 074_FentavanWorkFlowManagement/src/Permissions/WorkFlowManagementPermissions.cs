/*
 * Defines every workflow management permission name as a string constant built from GroupName, so
 * names nest by dots: WorkflowDesigns.Copy is "WorkFlowManagement.WorkflowDesigns.Copy". GetAll
 * collects the public constants of this class and its nested classes through ABP's
 * ReflectionHelper; GroupName is itself a public constant, so "WorkFlowManagement" is in that
 * result too.
 */
using Volo.Abp.Reflection;

namespace Fentavan.WorkFlowManagement.Permissions
{
    public class WorkFlowManagementPermissions
    {
        public const string GroupName = "WorkFlowManagement";

        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(WorkFlowManagementPermissions));
        }

        public class WorkflowDesigns
        {
            /// <summary>
            /// Changing one of these strings changes the stored permission name, so grants saved
            /// under the old string no longer match it.
            /// </summary>
            public const string Default = GroupName + ".WorkflowDesigns";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Design = Default + ".Design";
            public const string NewDesign = Default + ".NewDesign";
            public const string Copy = Default + ".Copy";
        }

        /// <summary>
        /// 接口平台设计
        /// </summary>
        public class InterfacePlatformDesigns
        {
            public const string Default = GroupName + ".InterfacePlatformDesigns";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Design = Default + ".Design";

            /// <summary>
            /// 复制
            /// </summary>
            public const string Copy = Default + ".Copy";
        }

        /// <summary>
        /// 流程实例
        /// </summary>
        public class WorkflowInstances
        {
            public const string Default = GroupName + ".WorkflowInstances";
            public const string Preview = Default + ".Preview";
            public const string Delete = Default + ".Delete";
        }
    }
}
