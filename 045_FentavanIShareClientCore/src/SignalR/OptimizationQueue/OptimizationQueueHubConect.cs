/*
 * Holds one SignalR client connection to the optimization-queue hub and raises ProcessMessage with
 * the text of each queue-online or queue-offline push. Connect builds and starts a connection only
 * when none exists or the current one is disconnected. It authenticates with tokens from the
 * default identity client over WebSockets and reconnects through SignalRRetryPolicy. After each
 * automatic reconnect it asks the hub to start the optimization queue again. Callers send start
 * and stop requests themselves, and Dispose or ResetEventAsync drop subscribers.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.IdentityModel;
using Volo.Abp.Localization;

namespace Fentavan.IShare.Client.Core.SignalR.OptimizationQueue
{
    /// <summary>
    /// 优化排程队列链接
    /// </summary>
    public class OptimizationQueueHubConect : IOptimizationQueueHubConect, ISingletonDependency
    {
        /// <summary>
        /// 日志
        /// </summary>
        public ILogger<OptimizationQueueHubConect> Logger { get; set; }
        /// <summary>
        /// 处理反馈函数
        /// </summary>
        public event EventHandler<string> ProcessMessage;

        /// <summary>
        /// Both server-to-client method names feed the same ProcessMessage event, so subscribers
        /// can tell online from offline only by the string content.
        /// </summary>
        public const string QueueOnlineMethod = "on-queue-onlined";

        public const string QueueOfflineMethod = "on-queue-offlined";

        /// <summary>
        /// signalr
        /// </summary>
        public HubConnection connectionHub;
        
        /// <summary>
        /// Supplies IdentityClients.Default, the client configuration used for every token request
        /// here.
        /// </summary>
        protected AbpIdentityClientOptions Options { get; }
        private IOptionsMonitor<AbpRemoteServiceOptions> _remoteServices;
        private readonly IIdentityModelAuthenticationService _identityModelAuthenticationService;
        protected AbpHttpClientOptions ClientOptions { get; }
        private readonly IRemoteServiceConfigurationProvider RemoteServiceConfigurationProvider;

        public OptimizationQueueHubConect(
            IOptions<AbpIdentityClientOptions> options,
            IOptionsMonitor<AbpRemoteServiceOptions> remoteServiceOptions,
            IIdentityModelAuthenticationService identityModelAuthenticationService,
            IRemoteServiceConfigurationProvider remoteServiceConfigurationProvider,
            IOptions<AbpHttpClientOptions> clientOptions)
        {
            Logger = NullLogger<OptimizationQueueHubConect>.Instance;
            Options = options.Value;
            ClientOptions = clientOptions.Value;
            _remoteServices = remoteServiceOptions;
            _identityModelAuthenticationService = identityModelAuthenticationService;
            RemoteServiceConfigurationProvider = remoteServiceConfigurationProvider;
        }
        /// <summary>
        /// 建立链接
        /// </summary>
        /// <param name="baseUrl"></param>
        /// <returns></returns>
        public async Task Connect(string baseUrl)
        {
            try
            {
                // A Connected, Connecting or Reconnecting connection is left alone and baseUrl is
                // ignored, so repeated calls add no second connection or duplicate handlers.
                if ((connectionHub == null) || (connectionHub.State == HubConnectionState.Disconnected))
                {
                    // An empty base URL returns quietly and changes nothing.
                    if (baseUrl.IsNullOrEmpty())
                    {
                        return;
                    }
                    // The token is fetched from the default identity client up front, and a
                    // current one is requested again on each automatic reconnect.
                    var token = await _identityModelAuthenticationService.GetAccessTokenAsync(Options.IdentityClients.Default);
                    //MessageHub接口路径
                    baseUrl = baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";

                    connectionHub = new HubConnectionBuilder().WithUrl($"{baseUrl}signalr-hubs/optimization-queue", options =>
                        {
                            options.AccessTokenProvider = () => _identityModelAuthenticationService.GetAccessTokenAsync(Options.IdentityClients.Default);
                            // SignalR allows SkipNegotiation only when WebSockets is the sole
                            // transport, so both are set together.
                            options.SkipNegotiation = true;
                            options.Transports = HttpTransportType.WebSockets;
                        })
                        .WithAutomaticReconnect(new SignalRRetryPolicy(Logger))
                        .Build();

                    //断线重连后重新启动优化队列
                    connectionHub.Reconnected += async (error) =>
                    {
                        // Reconnected fires only after an automatic reconnect, not after the first
                        // StartAsync, so the initial queue start is left to the caller.
                        await StartOptimizationQueueAsync();
                    };

                    // 接收消息
                    connectionHub.On<string>(QueueOnlineMethod, notify =>
                    {
                        if (notify != null)
                        {
                            OnProcessMessage(notify);
                        }
                    });
                    // 接收服务器消息
                    connectionHub.On<string>(QueueOfflineMethod, notify =>
                    {
                        if (notify != null)
                        {
                            OnProcessMessage(notify);
                        }
                    });
                    //建立链接
                    await connectionHub.StartAsync();
                }
            }
            //建立链接异常
            catch (Exception ex)
            {
                // Token, build and start failures are logged by message only. An unstarted
                // connection left in the field reports Disconnected, so the next Connect replaces
                // it.
                Logger.LogError(ex.Message);
            }
        }
        /// <summary>
        /// 接收到信号
        /// </summary>
        /// <param name="message"></param>
        protected internal virtual void OnProcessMessage(string message)
        {
            // Raises ProcessMessage with this instance as sender; with no subscribers nothing
            // happens.
            ProcessMessage?.Invoke(this, message);
        }
        /// <summary>
        /// 启动优化信号
        /// </summary>
        /// <returns></returns>
        public async Task StartOptimizationQueueAsync()
        {
            // Without a connection the request is skipped; a connection that exists but is not
            // connected makes InvokeAsync throw.
            if(connectionHub == null)
            {
                return;
            }
            await connectionHub.InvokeAsync("startOptimizationQueue");
        }

        /// <summary>
        /// 停止优化信号
        /// </summary>
        /// <returns></returns>
        public async Task StopOptimizationQueueAsync()
        {
            // Same guard as the start request; the hub method name differs only in the stop verb.
            if (connectionHub == null)
            {
                return;
            }
            await connectionHub.InvokeAsync("stopOptimizationQueue");
        }

        /// <summary>
        /// Once the field is null, a later Connect builds a fresh connection, and subscribers must
        /// attach again.
        /// </summary>
        public async Task Dispose()
        {
            if (connectionHub != null)
                await connectionHub.DisposeAsync();
            connectionHub = null;
            ProcessMessage = null;
        }

        /// <summary>
        /// Subscribers are cleared while the connection stays open, so pushes still arrive but go
        /// nowhere until someone subscribes again.
        /// </summary>
        public async Task ResetEventAsync()
        {
            ProcessMessage = null;
        }
    }
}
