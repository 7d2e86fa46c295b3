/*
 * Handles a result for one optimize queue entry through a caller-supplied OleDbConnection, file
 * name and parameter text, and returns a CalculationOrdersMaterialResult, the same type the
 * material calculation service returns.
 */
using Fentavan.ProductionScheduling.OptimizeQueues;
using System.Data.OleDb;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    public interface IMaterialCalculationDealCRoptimizeService : ITransientDependency
    {
        Task<CalculationOrdersMaterialResult> DealMaterialCalculationDealCRoptimizeResultAsync(OleDbConnection conn,OptimizeQueueDto optimizeQueueEntity, string filename,string optimizeParameter);
    }
}
