/*
 * Builds the permission tree for this module's screens when ABP collects permission definitions.
 * Hub and event center permissions nest under a parent in the system-setting group. Both log
 * viewers nest under a log parent in the about group, and each screen gets its own child actions.
 * The name strings repeat the constants in EventHubsPermissions, so a rename must change both
 * places.
 */
using Fentavan.EventHubs.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.EventHubs.Permissions
{
    public class EventHubsPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            var setting = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"));
            // The last two arguments are ABP's multi-tenancy side and enabled flag, so this parent
            // is available on both host and tenant sides and starts enabled.
            var eventHubPremission = setting.GetPermissionOrAdd("EventHubs", L("Permission:Business"), MultiTenancySides.Both, true);

            var about = context.GetGroupOrAdd("About", L("Permission:AboutManage"));
            var aboutLog = about.GetPermissionOrAdd("AboutLogs", L("Permission:AboutManageLogs"), MultiTenancySides.Both, true);
            
            var businessEvent = eventHubPremission.AddChild("EventHubs.BusinessEventHubs", ML("Menu:BusinessEventHubs"), MultiTenancySides.Both, true);
            // These action children use AddChild's defaults for tenancy side and enabled state.
            businessEvent.AddChild("EventHubs.BusinessEventHubs.Create", L("Permission:Create"));
            businessEvent.AddChild("EventHubs.BusinessEventHubs.Update", L("Permission:Update"));
            businessEvent.AddChild("EventHubs.BusinessEventHubs.Delete", L("Permission:Delete"));

            // Its display name comes from this module's resource through L, while the sibling
            // screens get theirs from ML.
            var eventCenters = eventHubPremission.AddChild("EventHubs.EventCenters",L("Notifications:EventHub"));
            eventCenters.AddChild("EventHubs.EventCenters.Create", L("Permission:Create"));
            eventCenters.AddChild("EventHubs.EventCenters.Update", L("Permission:Update"));
            eventCenters.AddChild("EventHubs.EventCenters.Delete", L("Permission:Delete"));

            // Read-only log screen: its only child action is the search permission.
            var businessEventLog = aboutLog.AddChild("EventHubs.BusinessEventLogs", ML("Menu:BusinessEventLogs"),
                MultiTenancySides.Both, true);
            businessEventLog.AddChild("EventHubs.BusinessEventLogs.Search", L("Permission:Reload"));

            var interfacePlatformLog = aboutLog.AddChild("EventHubs.InterfacePlatformLogs",
                ML("Menu:InterfacePlatformLogs"),
                MultiTenancySides.Both, true);
            interfacePlatformLog.AddChild("EventHubs.InterfacePlatformLogs.Search", L("Permission:Reload"));
        }

        /// <summary>
        /// Looks up display texts in this module's own localization resource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<EventHubsResource>(name);
        }

        /// <summary>
        /// Looks up display texts, here the menu captions, in the shared integration resource
        /// instead.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
