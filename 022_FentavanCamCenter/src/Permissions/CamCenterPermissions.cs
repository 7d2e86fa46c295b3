/*
 * Permission names for CamCenter, built as constants from a shared prefix.
 */
using Volo.Abp.Reflection;

namespace Fentavan.CamCenter.Permissions
{
    public class CamCenterPermissions
    {
        public const string GroupName = "CamCenter";

        /// <summary>
        /// ABP's reflection helper gathers public constant strings from this class and from its
        /// nested classes. The result therefore covers every MachineCategories, MachiningTypes and
        /// MachineTest name.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(CamCenterPermissions));
        }

        public class MachineCategories
        {
            /// <summary>
            /// Each child name extends Default with a dot, so Default becomes
            /// "CamCenter.MachineCategories" and Edit becomes "CamCenter.MachineCategories.Edit".
            /// </summary>
            public const string Default = GroupName + ".MachineCategories";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string GenerateMprFile = Default + ".GenerateMprFile";
        }
        public class MachiningTypes
        {
            /// <summary>
            /// Unlike MachineCategories, this class has no GenerateMprFile entry.
            /// </summary>
            public const string Default = GroupName + ".MachiningTypes";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class MachineTest
        {
            /// <summary>
            /// Defines only a Default name, with no Edit, Create or Delete names.
            /// </summary>
            public const string Default = GroupName + ".MachineTest";
        }
    }
}
