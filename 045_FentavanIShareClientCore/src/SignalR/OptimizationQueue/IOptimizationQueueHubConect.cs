/*
 * Singleton contract for a SignalR connection to an optimization queue. It connects to a base URL,
 * raises ProcessMessage with string messages, and can start, stop and reset.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.SignalR.OptimizationQueue
{
    public interface IOptimizationQueueHubConect: ISingletonDependency
    {
        event EventHandler<string> ProcessMessage;
        Task ResetEventAsync();
        Task Connect(string baseUrl);

        Task StartOptimizationQueueAsync();

        Task StopOptimizationQueueAsync();

        Task Dispose();
    }
}
