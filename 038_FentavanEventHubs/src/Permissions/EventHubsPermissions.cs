/*
 * Holds the permission name strings as constants, grouped per screen in nested classes. The
 * definition provider registers permissions under these same names.
 */
using Volo.Abp.Reflection;

namespace Fentavan.EventHubs.Permissions
{
    public class EventHubsPermissions
    {
        public const string GroupName = "EventHubs";

        /// <summary>
        /// ReflectionHelper collects every public constant here and in the nested classes, so the
        /// result includes GroupName's value alongside the permission names.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(EventHubsPermissions));
        }

        public class BusinessEventHub
        {
            public const string BusinessEventHubs = "EventHubs.BusinessEventHubs";
            public const string BusinessEventHubCreate = "EventHubs.BusinessEventHubs.Create";
            public const string BusinessEventHubUpdate = "EventHubs.BusinessEventHubs.Update";
            public const string BusinessEventHubDelete = "EventHubs.BusinessEventHubs.Delete";
        }

        public class EventCenter
        {
            public const string Default = "EventHubs.EventCenters";
            public const string EventCentersCreate = "EventHubs.EventCenters.Create";
            public const string EventCentersUpdate = "EventHubs.EventCenters.Update";
            public const string EventCentersDelete = "EventHubs.EventCenters.Delete";
        }


        public class BusinessEventLogs
        {
            public const string Default = "EventHubs.BusinessEventLogs";
            /// <summary>
            /// A concatenation of constants is itself constant, and this one equals
            /// "EventHubs.BusinessEventLogs.Search", the name the provider registers.
            /// </summary>
            public const string Search = Default + "." + "Search";
        }

        public class InterfacePlatformLogs
        {
            public const string Default = "EventHubs.InterfacePlatformLogs"; 
            /// <summary>
            /// This concatenation likewise equals "EventHubs.InterfacePlatformLogs.Search".
            /// </summary>
            public const string Search = Default + "." + "Search";
        }
    }
}
