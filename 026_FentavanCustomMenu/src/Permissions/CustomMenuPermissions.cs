namespace Fentavan.CustomMenu.Permissions
{
    using Volo.Abp.Reflection;

    /// <summary>
    /// 权限
    /// </summary>
    public class CustomMenuPermissions
    {
        /// <summary>
        /// GroupName
        /// </summary>
        public const string GroupName = "CustomMenu";

        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns>string[]</returns>
        public static string[] GetAll()
        {
            // Returns every public constant here and in nested classes, GroupName included, so
            // adding a const anywhere in this class adds it to the list.
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(CustomMenuPermissions));
        }

        /// <summary>
        /// CustomizeMenus
        /// </summary>
        public class CustomizeMenus
        {
            /// <summary>
            /// Default
            /// </summary>
            public const string Default = GroupName + ".Basic.CustomizeMenu";

            /// <summary>
            /// Edit
            /// </summary>
            public const string Edit = Default + ".Edit";

            /// <summary>
            /// Create
            /// </summary>
            public const string Create = Default + ".Create";

            /// <summary>
            /// Delete
            /// </summary>
            public const string Delete = Default + ".Delete";

            /// <summary>
            /// Init
            /// </summary>
            public const string Init = Default + ".Init";

            /// <summary>
            /// Clear
            /// </summary>
            public const string Clear = Default + ".Clear";

            /// <summary>
            /// AddChild
            /// </summary>
            public const string AddChild = Default + ".AddChild";

            /// <summary>
            /// Fiter
            /// </summary>
            public const string Fiter = Default + ".Fiter";

            /// <summary>
            /// AddChildMenu
            /// </summary>
            public const string AddChildMenu = Default + ".AddChildMenu";

            /// <summary>
            /// SettingLanguge
            /// </summary>
            public const string SettingLanguge = Default + ".SettingLanguge";

            /// <summary>
            /// Import
            /// </summary>
            public const string Import = Default + ".Import";

            /// <summary>
            /// Export
            /// </summary>
            public const string Export = Default + ".Export";
        }
    }
}
