/*
 * Holds the permission names as constants built from GroupName in nested classes; GetAll gathers
 * them by reflection.
 */
using Volo.Abp.Reflection;

namespace Fentavan.MessageService.Permissions
{
    public class MessageServicePermissions
    {
        public const string GroupName = "MessageService";
        /// <summary>
        /// ReflectionHelper walks this class and its nested classes, so the result holds GroupName
        /// itself plus every Default, Create, Edit and Delete constant. The push-message names have
        /// no constant and are not included.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(MessageServicePermissions));
        }
        /// <summary>
        /// 通知管理
        /// </summary>

        public class SystemNotifications
        {
            /// <summary>
            /// For example, GroupName + ".SystemNotifications" yields
            /// "MessageService.SystemNotifications", the same string the definition provider
            /// registers.
            /// </summary>
            public const string Default = GroupName + ".SystemNotifications";
            public const string Edit = GroupName + ".SystemNotifications.Edit";
            public const string Create = GroupName + ".SystemNotifications.Create";
            public const string Delete = GroupName + ".SystemNotifications.Delete";
        }

        public class MySystemNotifications
        {
            public const string Default = GroupName + ".MySystemNotifications";
        }
        /// <summary>
        /// 共享文档管理
        /// </summary>

        public class SharedDocument
        {
            public const string Default = GroupName + ".SharedDocument";
            public const string Edit = GroupName + ".SharedDocument.Edit";
            public const string Create = GroupName + ".SharedDocument.Create";
            public const string Delete = GroupName + ".SharedDocument.Delete";
        }

        public class MySharedDocument
        {
            public const string Default = GroupName + ".MySharedDocument";
        }
    }
}
