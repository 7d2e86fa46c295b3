/*
 * Sets SignalR's automatic reconnect delays and logs every attempt as an error; because a delay is
 * always returned, reconnecting never stops.
 */
using System;
using Fentavan.IShare.Client.Core.SignalR.OptimizationQueue;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;

namespace Fentavan.IShare.Client.Core.SignalR
{
    public class SignalRRetryPolicy : IRetryPolicy
    {
        private ILogger<OptimizationQueueHubConect> Logger;

        public SignalRRetryPolicy(ILogger<OptimizationQueueHubConect> logger)
        {
            Logger = logger;
        }
        public TimeSpan? NextRetryDelay(RetryContext retryContext)
        {
            var previouCount = retryContext.PreviousRetryCount;
            Logger.LogError("网络已断开连接,开始重试.重试次数:" + previouCount);
            // Counts 0 to 300, the first 301 retries, wait 10 seconds; later ones wait 30.
            if(previouCount <= 300)
            {
                return new TimeSpan(0, 0, 10 * 1);
            }
            return new TimeSpan(0, 0, 10 * 3);
        }
    }

}
