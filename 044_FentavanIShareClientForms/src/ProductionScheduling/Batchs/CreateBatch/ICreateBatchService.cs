/*
 * Contract for a transient service that creates a production batch from a production solution view
 * model.
 */
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionLine.ViewModels;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.CreateBatch
{
    public interface ICreateBatchService : ITransientDependency
    {
        /// <summary>
        /// The production line is optional, and calls through this interface pass null when it is
        /// omitted.
        /// </summary>
        Task CreateProductionBatchAsync(ProductionSolutionViewModel productionSolutionViewModel, ProductionLineViewModel productionLineViewModel = null);
    }
}
