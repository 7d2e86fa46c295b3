/*
 * Contract that passes a system log model to InfoAsync; ABP registers implementations as transient
 * services.
 */
using Fentavan.Intergration.Domain.Shared.BasicSetups.SystemLogs.Etos;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.Intergration.Domain.Shared.BasicSetups.SystemLogs
{
    public interface ISystemLogInfoEventHandler : ITransientDependency
    {
        Task InfoAsync(SystemLogEto eto);
    }
}
