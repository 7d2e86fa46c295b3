/*
 * Registers the message service's permission tree with ABP. An About group holds the
 * MessageService permission and its push-message children. A CollaborationPlatform group holds the
 * system notification and shared document permissions, each split into a personal entry and a
 * management entry with Create, Edit and Delete children. Every permission here is open to both
 * host and tenants, and every display name is a localization key passed through L. The names under
 * CollaborationPlatform must stay equal to the constants in MessageServicePermissions, which build
 * the same strings from GroupName.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.MessageService.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.MessageService.Permissions
{
    public class MessageServicePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            //此名称和数据库权限表管理维护。未使用权限不要删。
            var messageService =
                context.GetGroupOrAdd("About", L("Permission:AboutManage")).GetPermissionOrAdd(MessageServicePermissions.GroupName, L("Permission:MessageService"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            // These child names carry no MessageService prefix, so they do not follow the
            // GroupName pattern used for the constants. The .Client permission sits one level
            // deeper, under PushMessages.
            messageService.AddChild("Notifications.PushMessages", L("Permission:PushMessages"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both)
                .AddChild("Notifications.PushMessages.Client", L("Permission:PushMessages:Client"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Group for collaboration features; both the personal and the management permissions
            // below attach to it.
            var collaborationPlatform = context.GetGroupOrAdd("CollaborationPlatform", L("Permission:CollaborationPlatform"));

            //系统通知
            collaborationPlatform.GetPermissionOrAdd("MessageService.MySystemNotifications", L("Permission:SystemNotification"),multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            // Kept in a variable so that the three action permissions below become its children.
            var managementPermission = collaborationPlatform.GetPermissionOrAdd("MessageService.SystemNotifications", L("Permission:SystemNotificationManage"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            managementPermission.AddChild("MessageService.SystemNotifications.Create", L("Permission:Create"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            managementPermission.AddChild("MessageService.SystemNotifications.Edit", L("Permission:Edit"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
            managementPermission.AddChild("MessageService.SystemNotifications.Delete", L("Permission:Delete"), multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);


            //共享文档
            collaborationPlatform.GetPermissionOrAdd(
                 "MessageService.MySharedDocument",
                L("Permission:SharedDocuments"),
                multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            var sharedDocumentManagementPermission = collaborationPlatform.GetPermissionOrAdd(
                "MessageService.SharedDocument",
                L("Permission:SharedDocumentsManage"),
                multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            sharedDocumentManagementPermission.AddChild(
                "MessageService.SharedDocument.Create",
                L("Permission:Create"),
                multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            sharedDocumentManagementPermission.AddChild(
                "MessageService.SharedDocument.Edit",
                L("Permission:Edit"),
                multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);

            sharedDocumentManagementPermission.AddChild(
                "MessageService.SharedDocument.Delete",
                L("Permission:Delete"),
                multiTenancySide: Volo.Abp.MultiTenancy.MultiTenancySides.Both);
        }

        /// <summary>
        /// Wraps a key as a LocalizableString bound to MessageServiceResource, so the text is
        /// looked up per culture when it is shown.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<MessageServiceResource>(name);
        }
    }
}
