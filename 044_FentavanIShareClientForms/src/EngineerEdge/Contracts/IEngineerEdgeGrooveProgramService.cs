/*
 * A transient service that imports groove program data from Excel, given a generic model, a start
 * directory, a file name and a localization string.
 */
using Fentavan.Utility.Data;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.Contracts
{
    public interface IEngineerEdgeGrooveProgramService:ITransientDependency
    {
        Task<OperationResult> ExcelImport<T>(T t, string InitialDirectory, string fileName, string localization);
    }
}
