/*
 * A transient service that runs Match and imports edge program data from Excel asynchronously,
 * returning an OperationResult.
 */
using Fentavan.Utility.Data;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.Contracts
{
    public interface IEngineerEdgeProgramService : ITransientDependency
    {
        void Match();

        Task<OperationResult> ExcelImportAsync<T>(T t, string InitialDirectory, string fileName, string localization);
    }
}
