/*
 * Engineer counterpart of batch creation: a transient service that takes an engineer production
 * solution view model and has no production line argument.
 */
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.Services
{
    public interface ICreateEngineerProductionBatchService : ITransientDependency
    {
        Task CreateEngineerProductionBatchAsync(EngineerProductionSolutionViewModel productionSolutionViewModel);
    }
}
