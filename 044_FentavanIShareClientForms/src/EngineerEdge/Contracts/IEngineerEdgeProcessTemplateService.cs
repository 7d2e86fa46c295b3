/*
 * A transient service that runs Match, imports process templates from Excel asynchronously, and
 * pairs an MD5Encrypt method with an MD5Decrypt method, each taking two strings.
 */
using Fentavan.Utility.Data;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.Contracts
{
    public interface IEngineerEdgeProcessTemplateService:ITransientDependency
    {
        void Match();
        Task<OperationResult> ExcelImportAsync<T>(T t, string InitialDirectory, string fileName, string localization);
        string MD5Encrypt(string machines, string v);
        string MD5Decrypt(string machine, string v);
    }
}
