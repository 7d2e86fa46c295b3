using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Abp.Notifications.Notifications;
using Fentavan.MessageService;
using Fentavan.MessageService.Abp.SharedDocuments;
using Fentavan.MessageService.Notifications;
using Fentavan.MessageService.Notifications.Dto;
using Fentavan.MessageService.Permissions;
using Fentavan.MessageService.Subscriptions.Dto;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.MessageService
{
    [DependsOn(typeof(MessageServiceHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class MessageServiceClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// As a class fixture, one StandInServer is created for the whole class and shared by every
    /// test in it.
    /// </summary>
    public class MessageServiceTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public MessageServiceTests(StandInServer server)
        {
            _server = server;
        }

        // The main window's message button shows the count of the user's unread notifications.
        [Fact]
        public async Task The_unread_count_of_the_main_window_is_paged_through_the_MessageService_proxy()
        {
            using (var application = ModuleClient.Start<MessageServiceClientTestModule>(_server))
            {
                var notifications = application.ServiceProvider.GetRequiredService<IMyNotificationAppService>();

                // The test passes only if the proxy call reaches the server and comes back as an
                // empty page, with TotalCount 0 and no items.
                var unread = await notifications.GetListAsync(new UserNotificationGetByPagedDto { ReadState = NotificationReadState.UnRead });

                Assert.Equal(0, unread.TotalCount);
                Assert.Empty(unread.Items);
            }
        }

        [Fact]
        public void Message_permissions_hang_under_the_about_and_collaboration_groups()
        {
            // The application is built from the contracts module alone, so the permission
            // definitions are read without any server. Initialize must run before the definition
            // manager is resolved.
            using (var application = AbpApplicationFactory.Create<MessageServiceApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Single requires exactly one About group, one permission with the group name, one
                // PushMessages child and one grandchild, so an extra or missing definition throws.
                var about = permissions.GetGroups().Single(g => g.Name == "About").Permissions.Single(p => p.Name == MessageServicePermissions.GroupName);
                Assert.Equal("Notifications.PushMessages.Client", about.Children.Single(c => c.Name == "Notifications.PushMessages").Children.Single().Name);

                var collaboration = permissions.GetGroups().Single(g => g.Name == "CollaborationPlatform");
                // The names are sorted before comparing because definition order is not checked.
                // The expected array must be listed in that same sorted order.
                Assert.Equal(
                    new[] { MessageServicePermissions.MySharedDocument.Default, MessageServicePermissions.MySystemNotifications.Default, MessageServicePermissions.SharedDocument.Default, MessageServicePermissions.SystemNotifications.Default },
                    collaboration.Permissions.Select(p => p.Name).OrderBy(n => n));
                Assert.Equal(
                    new[] { MessageServicePermissions.SharedDocument.Create, MessageServicePermissions.SharedDocument.Delete, MessageServicePermissions.SharedDocument.Edit },
                    permissions.Get(MessageServicePermissions.SharedDocument.Default).Children.Select(p => p.Name).OrderBy(n => n));
                // Delete hangs under the system-notification permission's Default entry.
                Assert.Equal(MessageServicePermissions.SystemNotifications.Default, permissions.Get(MessageServicePermissions.SystemNotifications.Delete).Parent.Name);
                // GetOrNull returns null for an undefined name, so any name from GetAll that has
                // no definition fails this check.
                Assert.All(MessageServicePermissions.GetAll(), name => Assert.NotNull(permissions.GetOrNull(name)));
            }
        }

        [Fact]
        public void Notification_names_are_required_within_100_characters_user_names_within_128_and_shared_file_names_within_255()
        {
            // Each value sits exactly on its limit, 100 and 128 characters, and must pass, while
            // the cases below go one character over and must fail.
            Assert.True(IsValid(new NotificationSendDto { Name = new string('n', 100), ToUserName = new string('u', 128) }));
            Assert.False(IsValid(new NotificationSendDto { Name = new string('n', 101) }));
            Assert.False(IsValid(new NotificationSendDto { Name = "Order.Audited", ToUserName = new string('u', 129) }));
            // A DTO without a Name fails, so Name is required as well as length-limited.
            Assert.False(IsValid(new NotificationSendDto()));
            Assert.False(IsValid(new SubscriptionsGetByNameDto { Name = new string('n', 101) }));
            Assert.False(IsValid(new UserNotificationGetByNameDto()));
            // File names are allowed 255 characters and fail at 256.
            Assert.True(IsValid(new SharedDocumentFileInputWithStream { Name = new string('f', 255) }));
            Assert.False(IsValid(new SharedDocumentFileInputWithStream { Name = new string('f', 256) }));
        }

        private static bool IsValid(object input)
        {
            // Passing true validates every property attribute. With false, TryValidateObject
            // checks only Required, and the length limits above would go untested.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
