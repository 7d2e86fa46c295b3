/*
 * Declares the automatic optimization queue service. Each call is keyed by a plan number string,
 * and ExecuteBussinessEventAsync has an overload that also takes a code.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.OptimizationQueues
{
    public interface IAutoOptimizationQueueAppService : IApplicationService
    {
        Task ExecuteBussinessEventAsync(string planNo);

        Task ExecuteBussinessEventAsync(string planNo, string code);

        Task AutoOptimizeQueueBeforeStartupEventAsync(string planNo);
    }
}
