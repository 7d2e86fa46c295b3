/*
 * Contract with a parameterless Match, the shared Excel import signature, and an
 * MD5Encrypt/MD5Decrypt pair that takes two strings each.
 */
using Fentavan.Utility.Data;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate.Contracts
{
    public interface IEdgeProcessTemplateService : ITransientDependency
    {
        /// <summary>
        /// Match takes nothing and returns nothing, so its effect stays inside the implementation.
        /// </summary>
        void Match();

        /// <param name="t"></param>
        /// <param name="InitialDirectory"></param>
        /// <param name="fileName"></param>
        /// <param name="localization">下载模板带额外文字说明</param>
        /// <returns></returns>
        Task<OperationResult> ExcelImportAsync<T>(T t, string InitialDirectory, string fileName, string localization);


        string MD5Encrypt(string machines, string v);
        string MD5Decrypt(string machine, string v);
    }
}
