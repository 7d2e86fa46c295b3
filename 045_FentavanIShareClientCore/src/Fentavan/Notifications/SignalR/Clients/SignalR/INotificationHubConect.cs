using Fentavan.Abp.Notifications.Notifications;
using Fentavan.Notifications.SignalR.Clients.SignalR.EventArgs;
using System;
using System.Threading.Tasks;

namespace Fentavan.Notifications.SignalR.Clients.SignalR
{
    /// <summary>
    /// Registered as a singleton through ABP, so one hub connection and its ProcessMessage
    /// subscribers are shared app-wide; handlers stay attached until removed. Dispose returns a
    /// Task and the interface does not implement IDisposable, so the container will not call it on
    /// shutdown; callers must await it themselves to release the connection.
    /// </summary>
    public interface INotificationHubConect : Volo.Abp.DependencyInjection.ISingletonDependency
    {
        /// <summary>
        /// 通知数据
        /// </summary>
        event EventHandler<NotificationMessageEventArgs> ProcessMessage;
        /// <summary>
        /// 连接服务端
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="token">Bearer token</param>
        /// <param name="tenantId">租赁Id</param>
        Task Connect(string address, string token, Guid? tenantId);
        /// <summary>
        /// 更改状态
        /// </summary>
        Task ChangeStateAsync(string id, NotificationReadState readState = NotificationReadState.Read);
        /// <summary>
        /// 获取通知消息
        /// </summary>
        Task<Volo.Abp.Application.Dtos.ListResultDto<NotificationInfo>> GetNotificationAsync();
        /// <summary>
        /// 获取当前登录者订阅通知
        /// </summary>
        Task<Volo.Abp.Application.Dtos.ListResultDto<NotificationSubscriptionInfo>> GetMySubscriptionsAsync();
        /// <summary>
        /// 获取在线列表
        /// </summary>
        Task<System.Collections.Concurrent.ConcurrentDictionary<string, string>> GetConnectedUsersAsync();
        /// <summary>
        /// 释放
        /// </summary>
        Task Dispose();
    }
}
