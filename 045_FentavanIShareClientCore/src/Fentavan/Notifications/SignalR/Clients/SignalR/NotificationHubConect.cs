/*
 * Keeps one SignalR client connection to the notifications hub and passes each pushed
 * NotificationInfo to the local event bus and to ProcessMessage subscribers. Connect must run
 * first: it disposes any earlier connection, then builds and starts a new one with automatic
 * reconnect. The remaining methods invoke hub methods through that same connectionHub field.
 * Dispose clears the connection, the current-user field and all event subscribers.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Fentavan.Abp.Notifications;
using Fentavan.Abp.Notifications.Notifications;
using Fentavan.Notifications.SignalR.Clients.SignalR.EventArgs;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EventBus.Local;
using Volo.Abp.Users;

namespace Fentavan.Notifications.SignalR.Clients.SignalR
{
    public class NotificationHubConect : INotificationHubConect, ISingletonDependency
    {

        public ILogger<NotificationHubConect> Logger { get; set; }
        public event EventHandler<NotificationMessageEventArgs> ProcessMessage;
        public HubConnection connectionHub;

        public ICurrentUser _currentUser;

        private readonly ILocalEventBus _localEventBus;

        /// <summary>
        /// 接收消息函数名
        /// </summary>
        private const string NotificationMessage = "getNotification";

        public NotificationHubConect(ILocalEventBus localEventBus)
        {
            _localEventBus = localEventBus;
            Logger = NullLogger<NotificationHubConect>.Instance;
        }
        /// <summary>
        /// 客户端连接信号
        /// </summary>
        /// <param name="address"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task Connect(string address, string token, Guid? tenantId)
        {
            try
            {
                //MessageHub接口路径
                address = address.EndsWith("/") ? address : address + "/";

                // The previous connection is disposed before being replaced, so its handlers stop
                // receiving pushes alongside the new connection's.
                if (connectionHub != null)
                    await connectionHub.DisposeAsync();

                // The trailing slash added above means "x" and "x/" both become
                // "x/signalr-hubs/notifications".
                connectionHub = new HubConnectionBuilder().WithUrl($"{address}signalr-hubs/notifications", options =>
                {
                    // The token is captured once, and the same value is sent on every connect and
                    // reconnect; a new token needs another Connect call.
                    options.AccessTokenProvider = () => Task.FromResult(token);
                    // With a tenant id, negotiation is skipped and only WebSockets is used;
                    // without one, the client negotiates a transport with the server.
                    if (tenantId != null)
                    {
                        options.SkipNegotiation = true;
                        options.Transports = HttpTransportType.WebSockets;
                    }
                }).WithAutomaticReconnect().Build();
                connectionHub.On<NotificationInfo>(NotificationMessage, notify =>
                {
                    // Null pushes are ignored; otherwise local bus handlers for NotificationInfo
                    // and ProcessMessage subscribers both see the message.
                    if (notify != null)
                    {
                        _localEventBus.PublishAsync(notify);
                        OnProcessMessage(notify);
                    }
                });
                await connectionHub.StartAsync();
                
            }
            //建立链接异常
            catch (Exception ex)
            {
                // Only the message is logged and the exception is not rethrown, so the caller gets
                // no error and connectionHub may hold a connection that never started.
                Logger.LogError(ex.Message);
            }
        }

        protected internal virtual void OnProcessMessage(NotificationInfo message)
        {
            // Raises ProcessMessage with this instance as sender; with no subscribers nothing
            // happens.
            ProcessMessage?.Invoke(this, new NotificationMessageEventArgs(message));
        }

        /// <summary>
        /// After this, a later Connect starts from scratch and subscribers must attach to
        /// ProcessMessage again.
        /// </summary>
        public async Task Dispose()
        {
            if (connectionHub != null)
                await connectionHub.DisposeAsync();
            connectionHub = null;
            _currentUser = null;
            ProcessMessage = null;
        }
        
        /// <summary>
        /// Asks the hub to set the read state of notification id, Read by default; it needs a
        /// connection built by Connect.
        /// </summary>
        public async Task ChangeStateAsync(string id, NotificationReadState readState = NotificationReadState.Read)
        {
            await connectionHub.InvokeAsync("change-state", id, readState);
        }

        public async Task<ListResultDto<NotificationInfo>> GetNotificationAsync()
        {
            return await connectionHub.InvokeAsync<ListResultDto<NotificationInfo>>("get-notifications");
        }

        public async Task<ListResultDto<NotificationSubscriptionInfo>> GetMySubscriptionsAsync()
        {
            return await connectionHub.InvokeAsync<ListResultDto<NotificationSubscriptionInfo>>("get-subscriptions");
        }

        /// <summary>
        /// Returns the hub's map of connected users as string pairs; like the other invoke calls it
        /// waits for the server's reply and passes any hub error to the caller.
        /// </summary>
        public async Task<ConcurrentDictionary<string, string>> GetConnectedUsersAsync()
        {
            return await connectionHub.InvokeAsync<ConcurrentDictionary<string, string>>("get-users");
        }
    }
}
