/*
 * Defines the permission names as compile-time constants: GroupName "DataV" plus twelve nested
 * classes, each with a Default key and Edit, Create and Delete keys formed by appending a suffix.
 * Because the values are const, they can appear in attributes and are copied into callers at
 * compile time, so changing a value needs dependent assemblies rebuilt.
 * DataVPermissionDefinitionProvider registers these same strings as a tree.
 */
using Volo.Abp.Reflection;

namespace Fentavan.DataV.Permissions
{
    public class DataVPermissions
    {
        /// <summary>
        /// GroupName is the parent permission key and the prefix of all 48 nested keys, so changing
        /// it renames every one of them.
        /// </summary>
        public const string GroupName = "DataV";

        /// <summary>
        /// GetAll uses ABP's ReflectionHelper to collect every public constant in this class and
        /// its nested classes. With GroupName and 12 × 4 keys it yields 49 strings, and any public
        /// const added anywhere here is picked up.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(DataVPermissions));
        }

        public class DataSources
        {
            /// <summary>
            /// The action keys repeat Default's text and add a suffix, e.g. GroupName +
            /// ".DataSources.Edit" is "DataV.DataSources.Edit".
            /// </summary>
            public const string Default = GroupName + ".DataSources";
            public const string Edit = GroupName + ".DataSources.Edit";
            public const string Create = GroupName + ".DataSources.Create";
            public const string Delete = GroupName + ".DataSources.Delete";

        }

        /// <summary>
        /// The database setting keys are the parent of the Create, Edit and Delete children
        /// registered in the provider's DatabaseSettings region.
        /// </summary>
        public class DatabaseSettings
        {
            public const string Default = GroupName + ".DatabaseSettings";
            public const string Edit = GroupName + ".DatabaseSettings.Edit";
            public const string Create = GroupName + ".DatabaseSettings.Create";
            public const string Delete = GroupName + ".DatabaseSettings.Delete";

        }

        public class Projects
        {
            public const string Default = GroupName + ".Projects";
            public const string Edit = GroupName + ".Projects.Edit";
            public const string Create = GroupName + ".Projects.Create";
            public const string Delete = GroupName + ".Projects.Delete";

        }

        /// <summary>
        /// "DataV.Screens" sits beside "DataV.Projects", so a screen key does not include a project
        /// key.
        /// </summary>
        public class Screens
        {
            public const string Default = GroupName + ".Screens";
            public const string Edit = GroupName + ".Screens.Edit";
            public const string Create = GroupName + ".Screens.Create";
            public const string Delete = GroupName + ".Screens.Delete";

        }

        /// <summary>
        /// The category keys use the plural class name as their segment:
        /// "DataV.DataSourceCategories".
        /// </summary>
        public class DataSourceCategories
        {
            public const string Default = GroupName + ".DataSourceCategories";
            public const string Edit = GroupName + ".DataSourceCategories.Edit";
            public const string Create = GroupName + ".DataSourceCategories.Create";
            public const string Delete = GroupName + ".DataSourceCategories.Delete";

        }

        /// <summary>
        /// The DashBoard classes keep the same four-key pattern, and each Default becomes a direct
        /// child of "DataV".
        /// </summary>
        public class DashBoardTypes
        {
            public const string Default = GroupName + ".DashBoardTypes";
            public const string Edit = GroupName + ".DashBoardTypes.Edit";
            public const string Create = GroupName + ".DashBoardTypes.Create";
            public const string Delete = GroupName + ".DashBoardTypes.Delete";

        }

        public class DashBoardLayouts
        {
            public const string Default = GroupName + ".DashBoardLayouts";
            public const string Edit = GroupName + ".DashBoardLayouts.Edit";
            public const string Create = GroupName + ".DashBoardLayouts.Create";
            public const string Delete = GroupName + ".DashBoardLayouts.Delete";

        }

        public class DashBoardMenus
        {
            public const string Default = GroupName + ".DashBoardMenus";
            public const string Edit = GroupName + ".DashBoardMenus.Edit";
            public const string Create = GroupName + ".DashBoardMenus.Create";
            public const string Delete = GroupName + ".DashBoardMenus.Delete";

        }

        public class DashBoardNewsTypes
        {
            public const string Default = GroupName + ".DashBoardNewsTypes";
            public const string Edit = GroupName + ".DashBoardNewsTypes.Edit";
            public const string Create = GroupName + ".DashBoardNewsTypes.Create";
            public const string Delete = GroupName + ".DashBoardNewsTypes.Delete";

        }

        public class DashBoardNewss
        {
            /// <summary>
            /// Permissions are matched by exact string, so this value must stay equal to the name
            /// passed to AddChild.
            /// </summary>
            public const string Default = GroupName + ".DashBoardNewss";
            public const string Edit = GroupName + ".DashBoardNewss.Edit";
            public const string Create = GroupName + ".DashBoardNewss.Create";
            public const string Delete = GroupName + ".DashBoardNewss.Delete";

        }

        public class DashBoardNewsAttachments
        {
            public const string Default = GroupName + ".DashBoardNewsAttachments";
            public const string Edit = GroupName + ".DashBoardNewsAttachments.Edit";
            public const string Create = GroupName + ".DashBoardNewsAttachments.Create";
            public const string Delete = GroupName + ".DashBoardNewsAttachments.Delete";

        }

        /// <summary>
        /// The banner keys are the last set, so GetAll's count of 49 includes them.
        /// </summary>
        public class DashBoardBanners
        {
            public const string Default = GroupName + ".DashBoardBanners";
            public const string Edit = GroupName + ".DashBoardBanners.Edit";
            public const string Create = GroupName + ".DashBoardBanners.Create";
            public const string Delete = GroupName + ".DashBoardBanners.Delete";

        }

    }
}
