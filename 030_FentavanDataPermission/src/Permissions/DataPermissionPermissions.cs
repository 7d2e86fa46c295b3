/*
 * Builds permission names as dotted strings starting with the group name, one level for each
 * nesting step.
 */
using Volo.Abp.Reflection;

namespace Fentavan.DataPermission.Permissions;

public class DataPermissionPermissions
{
    public const string GroupName = "DataPermission";

    public class AccessRules
    {
        public const string Default = GroupName + ".AccessRules";

        public class UserAccessRules
        {
            /// <summary>
            /// Each name is made by adding a suffix to the one above it, so UserDefault_Update
            /// works out to "DataPermission.AccessRules.UserAccessRules.Update".
            /// </summary>
            public const string UserDefault = GroupName + ".AccessRules.UserAccessRules";
            public const string UserDefault_Update = UserDefault + ".Update";
            public const string UserDefault_Delete = UserDefault + ".Delete";
            public const string UserDefault_AddNew = UserDefault + ".AddNew";

        }
        public class RoleAccessRules
        {
            /// <summary>
            /// This follows the user pattern, so RoleDefault_Delete is
            /// "DataPermission.AccessRules.RoleAccessRules.Delete".
            /// </summary>
            public const string RoleDefault = GroupName + ".AccessRules.RoleAccessRules";
            public const string RoleDefault_Update = RoleDefault + ".Update";
            public const string RoleDefault_Delete = RoleDefault + ".Delete";
            public const string RoleDefault_AddNew = RoleDefault + ".AddNew";
        }

    }

    /// <summary>
    /// Uses reflection to gather public constants from this class and its nested classes, so it
    /// also returns GroupName and Default. Any constant added to these classes is picked up with no
    /// change here.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(DataPermissionPermissions));
    }
}
